/// <summary>
/// Reposition only raises a flag, and the next Update puts the object at a fixed position and yaw.
/// </summary>
[System.Serializable]
public class Resposition_Armor1 : UnityEngine.MonoBehaviour {
    private bool en;
    public Resposition_Armor1() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        if (en) {
            transform.position = new UnityEngine.Vector3(-23.01576f, 15.517f, -163.7638f);
            transform.eulerAngles = new UnityEngine.Vector3(0, 266, 0);
            // Clearing the flag means each Reposition call moves the object once.
            en = false;
        }
    }
    public virtual void Reposition() => en = true;
}
