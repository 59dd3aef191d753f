/*
 * Plays the attached audio source once, on the next Update after Horn_ON is called.
 */
using UnityEngine;

public class Horn_Sound : MonoBehaviour {
		private bool en_horn;
		void Start ()
		{

		}
		
		void Update ()
		{
				if (en_horn) {
						audio.Play ();
						en_horn =false;
				}
		}
		public void Horn_ON () {
			en_horn =true;
		}
}
