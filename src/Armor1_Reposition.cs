/// <summary>
/// When a Player-tagged collider enters this trigger, Armor1 is sent Car_Disable and then
/// Reposition.
/// </summary>
[System.Serializable]
public class Armor1_Reposition : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Armor1;
    private bool en;
    public Armor1_Reposition() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.collider.tag == "Player") {
            // SendMessage runs its receivers at once, so Car_Disable is fully handled before
            // Reposition arrives.
            Armor1.SendMessage("Car_Disable");
            Armor1.SendMessage("Reposition");
        }
    }
}
