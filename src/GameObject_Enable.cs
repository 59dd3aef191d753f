/*
 * Activates twenty-three assigned GameObjects together once the scene has run for more than five
 * seconds, then stops; Start arms the one-shot flag and Update accumulates elapsed time.
 */
using UnityEngine;

public class GameObject_Enable : MonoBehaviour {
	public GameObject game1;
	public GameObject game2;
	public GameObject game3;
	public GameObject game4;
	public GameObject game5;
	public GameObject game6;
	public GameObject game7;
	public GameObject game8;
	public GameObject game9;
	public GameObject game10;
	public GameObject game11;
	public GameObject game12;
	public GameObject game13;
	public GameObject game14;
	public GameObject game15;
	public GameObject game16;
	public GameObject game17;
	public GameObject game18;
	public GameObject game19;
	public GameObject game20;
	public GameObject game21;
	public GameObject game22;
	public GameObject game23;
	/// <summary>
	/// Seconds since Start, summed from Time.deltaTime; it no longer matters once en is false.
	/// </summary>
	private float tame =0f;
	private bool en;
	
	
	void Start () {
		en=true;
	}
	
	// Update is called once per frame
	void Update () {
		tame+=Time.deltaTime;
		// Strictly greater than 5, so at a steady 60 fps this fires on about the 301st frame;
		// clearing en below keeps it from firing again.
		if (en && tame>5) {
			game1.SetActive(true);
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			game6.SetActive(true);
			game7.SetActive(true);
			game8.SetActive(true);
			game9.SetActive(true);
			game10.SetActive(true);
			game11.SetActive(true);
			game12.SetActive(true);
			game13.SetActive(true);
			game14.SetActive(true);
			game15.SetActive(true);
			game16.SetActive(true);
			game17.SetActive(true);
			game18.SetActive(true);
			game19.SetActive(true);
			game20.SetActive(true);
			game21.SetActive(true);
			game22.SetActive(true);
			game23.SetActive(true);
			en=false;
			tame=0;
				}
	}
}
