/*
 * Shows a full-screen help texture at scene start while the saved "insan_cond" preference is 1,
 * hiding it on a mouse hold or after ten seconds.
 */
using UnityEngine;

public class Help_Screen_Simple_Mode : MonoBehaviour {

	public Texture help_screen;
	private bool en =false;
	private float tame = 0f;
	public int width= 1280;  
	public int height= 800;
		void Start () {
	en=true;
		}
		
		// Update is called once per frame
		void Update () {
	tame+= Time.deltaTime;
	if(Input.GetMouseButton(0)||tame>10){
		en=false;
		tame =0;
	}
		
		
		}
	void OnGUI () {
		AutoResize(width,height);
		if(PlayerPrefs.GetInt("insan_cond")==1 && en)
		GUI.DrawTexture(new Rect(0,0,1280,800),help_screen);
	}
	public static void AutoResize(int screenWidth , int screenHeight)
	{
		// Scales GUI drawing from the reference size to the real screen, e.g. 1920x1200 against
		// 1280x800 gives 1.5 on both axes.
		Vector2 resizeRatio = new Vector2((Screen.width / (float)screenWidth), (Screen.height / (float)screenHeight));
		GUI.matrix = Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(resizeRatio.x, resizeRatio.y, 1.0f));
	}
}
