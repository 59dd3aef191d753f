/// <summary>
/// Each frame eases this object's x and y toward the target's with Mathf.SmoothDamp, leaving z
/// unchanged.
/// </summary>
[System.Serializable]
public class SmoothFollow2D : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;
    public float smoothTime;
    private UnityEngine.Transform thisTransform;
    /// <summary>
    /// Holds the per-axis speed that SmoothDamp reads and writes, so it must persist between frames
    /// for smooth motion.
    /// </summary>
    private UnityEngine.Vector2 velocity;
    public SmoothFollow2D() => smoothTime = 0.3f;
    /// <summary>
    /// Update relies on this cached transform being set here first.
    /// </summary>
    public virtual void Start() => thisTransform = transform;
    public virtual void Update() {
        UnityEngine.Vector3 position = thisTransform.position;
        position.x = UnityEngine.Mathf.SmoothDamp(position.x, target.position.x, ref velocity.x, smoothTime);
        position.y = UnityEngine.Mathf.SmoothDamp(position.y, target.position.y, ref velocity.y, smoothTime);
        thisTransform.position = position;
    }
}
