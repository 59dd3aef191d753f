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
        // Tracks banda every frame, 0.7 lower and 0.2 further along z.
        float newX = banda.transform.position.x;
        UnityEngine.Vector3 position = transform.position;
        position.x = newX;
        transform.position = position;
        float newY = banda.transform.position.y - 0.7f;
        position = transform.position;
        position.y = newY;
        transform.position = position;
        float newZ = banda.transform.position.z + 0.2f;
        position = transform.position;
        position.z = newZ;
        transform.position = position;
        // Faces opposite to the cameras' yaw, so a yaw of 30 gives 210. Only the y angle changes.
        float newYaw = cameras.transform.eulerAngles.y + 180;
        UnityEngine.Vector3 angles = transform.eulerAngles;
        angles.y = newYaw;
        transform.eulerAngles = angles;
    }
}
