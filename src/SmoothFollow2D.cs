[System.Serializable]
public class SmoothFollow2D : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;
    public float smoothTime;
    private UnityEngine.Transform thisTransform;
    private UnityEngine.Vector2 velocity;
    public SmoothFollow2D() => smoothTime = 0.3f;
    public virtual void Start() => thisTransform = transform;
    /// <summary>
    /// Damps x and y separately toward the target and leaves z alone. velocity has to persist
    /// between frames because SmoothDamp reads and updates it through ref.
    /// </summary>
    public virtual void Update() {
        float newX = UnityEngine.Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        UnityEngine.Vector3 position = thisTransform.position;
        position.x = newX;
        thisTransform.position = position;
        float newY = UnityEngine.Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
        position = thisTransform.position;
        position.y = newY;
        thisTransform.position = position;
    }
}
