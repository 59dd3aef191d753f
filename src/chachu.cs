/// <summary>
/// Leapfrogs two rods along z: when titu1 enters this trigger, rod2 is placed 2067.6 units past
/// rod1, and when titu2 enters, rod1 is placed past rod2.
/// </summary>
[System.Serializable]
public class chachu : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rod1;
    public UnityEngine.GameObject rod2;
    public chachu() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.name.Equals("titu1")) {
            UnityEngine.Vector3 position = rod2.transform.position;
            // Only z changes; for example, rod1 at z 100 sends rod2 to z 2167.6.
            position.z = rod1.transform.position.z + 2067.6f;
            rod2.transform.position = position;
        } else if (other.gameObject.name.Equals("titu2")) {
            UnityEngine.Vector3 position = rod1.transform.position;
            position.z = rod2.transform.position.z + 2067.6f;
            rod1.transform.position = position;
        }
    }
}
