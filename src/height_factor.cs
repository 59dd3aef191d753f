/// <summary>
/// Each frame places this object 0.7 below banda and 0.2 further along z, and sets its yaw opposite
/// to that of cameras.
/// </summary>
[System.Serializable]
public class height_factor : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject banda;
    public UnityEngine.GameObject cameras;
    private UnityEngine.Vector3 fwd_cameras;
    public height_factor() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        UnityEngine.Vector3 position = transform.position;
        position.x = banda.transform.position.x;
        position.y = banda.transform.position.y - 0.7f;
        position.z = banda.transform.position.z + 0.2f;
        transform.position = position;
        UnityEngine.Vector3 angles = transform.eulerAngles;
        // For example, cameras at yaw 30 give 210; x and z rotations are kept.
        angles.y = cameras.transform.eulerAngles.y + 180;
        transform.eulerAngles = angles;
    }
}
