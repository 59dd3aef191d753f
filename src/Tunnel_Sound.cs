/// <summary>
/// TurnOn plays and TurnOff stops the audio source on this object.
/// </summary>
[System.Serializable]
public class Tunnel_Sound : UnityEngine.MonoBehaviour {
    public Tunnel_Sound() {
    }
    public virtual void Start() {
    }
    public virtual void Update() {
    }
    public virtual void TurnOn() => audio.Play();
    public virtual void TurnOff() => audio.Stop();
}
