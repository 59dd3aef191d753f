/// <summary>
/// When a collider whose object is tagged Player enters this trigger, Armor1 is sent Car_Enable;
/// other colliders do nothing.
/// </summary>
[System.Serializable]
public class Armor1_Enable : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Armor1;
    public Armor1_Enable() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.collider.tag == "Player") Armor1.SendMessage("Car_Enable");
    }
}
