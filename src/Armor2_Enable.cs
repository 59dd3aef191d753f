/// <summary>
/// Sends Car_Enable to Armor2 when a collider whose object is tagged Player enters this trigger;
/// anything else is ignored.
/// </summary>
[System.Serializable]
public class Armor2_Enable : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Armor2;
    public Armor2_Enable() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.collider.tag == "Player") Armor2.SendMessage("Car_Enable");
    }
}
