/// <summary>
/// Moves the object 0.05 units toward negative z every frame, so its speed depends on frame rate.
/// </summary>
[System.Serializable]
public class move_dino_seedha : UnityEngine.MonoBehaviour {
    public move_dino_seedha() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        UnityEngine.Vector3 position = transform.position;
        position.z -= 0.05f;
        transform.position = position;
    }
}
