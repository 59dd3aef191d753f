[System.Serializable]
public class menu : UnityEngine.MonoBehaviour {
    private float native_width;
    private float native_height;
    private float waqt;
    private bool loding;
    public UnityEngine.Texture patti;
    public UnityEngine.GUIStyle loading_;
    public UnityEngine.GUIStyle play_btn;
    public UnityEngine.GUIStyle mgames;
    public menu() {
        native_width = 1280;
        native_height = 800;
    }
    public virtual void Start() {
    }
    public virtual void Update() {
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape)) UnityEngine.Application.Quit();
        // After Play is pressed, the level loads by itself once waqt passes 10 seconds. It is
        // counted here, once a frame, as OnGUI runs several times a frame.
        if (loding) {
            waqt += UnityEngine.Time.deltaTime;
            if (waqt > 10) UnityEngine.Application.LoadLevel("Dino_Jungle_patch3");
        }
    }
    public virtual void OnGUI() {
        // The GUI is laid out in a 1280x800 space and stretched to fit the screen. A 1920x1200
        // screen gives a scale of 1.5 on both axes.
        float scaleX = UnityEngine.Screen.width / native_width;
        float scaleY = UnityEngine.Screen.height / native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(scaleX, scaleY, 1));
        // After Play is pressed, a full-screen button loads the level when tapped.
        if (loding) {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, 0, native_width, native_height), string.Empty, loading_)) UnityEngine.Application.LoadLevel("Dino_Jungle_patch3");
        } else {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 535, 1280, 265), patti);
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(625, 702, 306, 98), string.Empty, play_btn)) {
                loding = true;
                // HideBanner goes to this object's own components, so a receiver must exist here.
                gameObject.SendMessage("HideBanner");
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(289, 702, 306, 98), string.Empty, mgames)) UnityEngine.Application.OpenURL("market://search?q=pub:App Syridex");
        }
    }
}
