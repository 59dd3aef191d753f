/// <summary>
/// Each frame lowers the z Euler angle by speed times frame time, so speed is in degrees per
/// second.
/// </summary>
[System.Serializable]
public class Tyre_Rotation : UnityEngine.MonoBehaviour {
    public float speed;
    public Tyre_Rotation() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        UnityEngine.Vector3 angles = transform.eulerAngles;
        angles.z -= UnityEngine.Time.deltaTime * speed;
        transform.eulerAngles = angles;
    }
}
