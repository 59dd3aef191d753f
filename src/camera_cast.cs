/// <summary>
/// Casts a 100-unit ray forward from this object each frame and acts on what it hits. Looking at an
/// object named Paon sends start_stop to this object's grandparent, and looking at a Music-tagged
/// object for over a second sends Music_ON_OFF to Music. After a toggle, a coroutine blocks further
/// toggles for one second.
/// </summary>
[System.Serializable]
public class camera_cast : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Music;
    private float tame;
    public float tame1;
    private UnityEngine.RaycastHit Hit;
    private bool is_music;
    public camera_cast() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        UnityEngine.Debug.DrawRay(transform.position, gameObject.transform.TransformDirection(UnityEngine.Vector3.forward) * 100f, UnityEngine.Color.green);
        UnityEngine.Physics.Raycast(transform.position, gameObject.transform.TransformDirection(UnityEngine.Vector3.forward), out Hit, 100f);
        // Nothing below runs unless the ray hit a collider within 100 units.
        if (Hit.transform != null) {
            if (Hit.collider.gameObject.name.Equals("Paon")) {
                // Looking at Paon for over half a second sends start_stop to this object's
                // grandparent, once, and the count starts over. Looking at anything else restarts it.
                tame += UnityEngine.Time.deltaTime;
                if (tame > 0.5f) {
                    gameObject.transform.parent.gameObject.transform.parent.gameObject.SendMessage("start_stop");
                    tame = 0;
                }
            } else tame = 0;
            if (Hit.collider.gameObject.tag == "Music" && !is_music) {
                UnityEngine.Debug.Log("abcd");
                // tame1 is not reset when the gaze moves away, so separate looks at Music objects
                // add up toward the one-second mark.
                tame1 += UnityEngine.Time.deltaTime;
                if (tame1 > 1 && !is_music) {
                    Music.SendMessage("Music_ON_OFF");
                    tame1 = 0;
                    is_music = true;
                    // is_music stays true for one second and tame1 restarts from 0, so a steady
                    // stare toggles the music at most about once every two seconds.
                    StartCoroutine_Auto(music_rest());
                }
            }
        }
    }
    public virtual System.Collections.IEnumerator music_rest() {
        yield return new UnityEngine.WaitForSeconds(1f);
        is_music = false;
    }
}
