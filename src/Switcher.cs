/// <summary>
/// Picks which of two objects is active at start from the stored insan_cond value: 1 shows
/// simple_mode, 2 shows vr_mode.
/// </summary>
[System.Serializable]
public class Switcher : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject simple_mode;
    public UnityEngine.GameObject vr_mode;
    public Switcher() {
    }
    public virtual void Start() {
        // Any other value, including 0 when the key is absent, leaves both objects unchanged.
        if (UnityEngine.PlayerPrefs.GetInt("insan_cond") == 1) {
            vr_mode.SetActive(false);
            simple_mode.SetActive(true);
        }
        if (UnityEngine.PlayerPrefs.GetInt("insan_cond") == 2) {
            simple_mode.SetActive(false);
            vr_mode.SetActive(true);
        }
    }
    public virtual void Update() {
    }
}
