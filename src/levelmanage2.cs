/*
 * Sets up a level scene from choices made in earlier menus. Start resets time and audio, shows the
 * saved score, activates the car picked by RotateBus.selectedCar and starts two coroutines. One
 * waits two seconds, then enables the controls and turns off three camera objects. The other, a
 * frame later, looks up the active Player-tagged car and calls the level method chosen by
 * Levelselectionmountain.levelnum2. Each level method places the cars and rcccam at that level's
 * reference transform and activates the level's object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using StartApp;

public class levelmanage2 : MonoBehaviour {
	/// <summary>
	/// Shows the saved "score" pref, or 0 when the key was never set.
	/// </summary>
	public Text score;
	/// <summary>
	/// L1 to L10 stay inactive until the matching level method turns one on.
	/// </summary>
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject L6;
	public GameObject L7;
	public GameObject L8;
	public GameObject L9;
	public GameObject L10;
	/// <summary>
	/// Only the one matching RotateBus.selectedCar is activated; startgame later replaces player
	/// with whichever active object carries the Player tag.
	/// </summary>
	public GameObject player,player2,player3;
	/// <summary>
	/// ref1 to ref10 give the start pose: levelN copies refN's position and rotation onto the cars
	/// and rcccam.
	/// </summary>
	public GameObject ref1;
	public GameObject ref2;
	public GameObject ref3;
	public GameObject ref4;
	public GameObject ref5;
	public GameObject ref6;
	public GameObject ref7;
	public GameObject ref8;
	public GameObject ref9;
	public GameObject ref10;
	public GameObject rcccam;
	public GameObject control;
	public GameObject rcccam2;
	public GameObject rcccam1;
	public GameObject rcccam3;
	void Start () {
		
		// Time scale and volume carry over between scenes, so a scene entered from a paused or
		// muted state would otherwise stay frozen or silent.
		AudioListener.volume = 1;
		Time.timeScale=1;
		StartCoroutine(wait());

		score.text = PlayerPrefs.GetInt("score").ToString();


		// Values other than 0, 1 and 2 activate no car, and startgame then finds one only if some
		// other active object is tagged Player.
		if (RotateBus.selectedCar==0){
			player.SetActive(true);
		};
		if (RotateBus.selectedCar==1){
			player2.SetActive(true);
		};
		if (RotateBus.selectedCar==2){
			player3.SetActive(true);
		};
		StartCoroutine(startgame());
		
	}
	/// <summary>
	/// Two seconds after Start, enables control and turns off rcccam1, rcccam2 and rcccam3; rcccam
	/// itself is left as it is.
	/// </summary>
	IEnumerator wait(){
		yield return new WaitForSeconds(2);
		control.SetActive(true);
		rcccam2.SetActive(false);
		rcccam3.SetActive(false);
		rcccam1.SetActive(false);

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator startgame(){
		// WaitForSeconds(0) still defers the rest to a later frame instead of running it inside
		// Start.
		yield return new WaitForSeconds(0);
		
		// FindGameObjectWithTag returns only an active object, so this normally picks the car
		// activated in Start; if none is active it returns null and the level method throws on
		// player.transform.
		player = GameObject.FindGameObjectWithTag("Player");
		
		// levelnum2 is zero-based: 0 calls level1 and 4 calls level5; values outside 0 to 9 call
		// no level method, so nothing is placed or activated.
		if (Levelselectionmountain.levelnum2==0) {
			level1();
		}
		else if (Levelselectionmountain.levelnum2==1) {
			level2();
		}
		else if (Levelselectionmountain.levelnum2==2) {
			level3();
		}
		else if (Levelselectionmountain.levelnum2==3) {
			level4();
		}
		else if (Levelselectionmountain.levelnum2==4) {
			level5();
		}
		else if (Levelselectionmountain.levelnum2==5) {
			level6();
		}
		else if (Levelselectionmountain.levelnum2==6) {
			level7();
		}
		else if (Levelselectionmountain.levelnum2==7) {
			level8();
		}
		else if (Levelselectionmountain.levelnum2==8) {
			level9();
		}
		else if (Levelselectionmountain.levelnum2==9) {
			level10();
		}
	}
	
	/// <summary>
	/// Moves all three cars, active or not, so the selected one starts at ref1 whichever it is;
	/// rcccam gets the same pose.
	/// </summary>
	public void level1(){
		
		player.transform.position = ref1.transform.position;
		player.transform.rotation = ref1.transform.rotation;
		
		player2.transform.position = ref1.transform.position;
		player2.transform.rotation = ref1.transform.rotation;
		
		player3.transform.position = ref1.transform.position;
		player3.transform.rotation = ref1.transform.rotation;
		
		rcccam.transform.position = ref1.transform.position;
		rcccam.transform.rotation = ref1.transform.rotation;
		
		L1.SetActive(true);
		
	}
	
	public void level2(){
		L2.SetActive(true);
		
		player.transform.position = ref2.transform.position;
		player.transform.rotation = ref2.transform.rotation;
		
		player2.transform.position = ref2.transform.position;
		player2.transform.rotation = ref2.transform.rotation;
		
		player3.transform.position = ref2.transform.position;
		player3.transform.rotation = ref2.transform.rotation;
		
		rcccam.transform.position = ref2.transform.position;
		rcccam.transform.rotation = ref2.transform.rotation;
		
		L2.SetActive(true);
	}
	
	public void level3(){
		player.transform.position = ref3.transform.position;
		player.transform.rotation = ref3.transform.rotation;
		
		player2.transform.position = ref3.transform.position;
		player2.transform.rotation = ref3.transform.rotation;
		
		player3.transform.position = ref3.transform.position;
		player3.transform.rotation = ref3.transform.rotation;
		
		rcccam.transform.position = ref3.transform.position;
		rcccam.transform.rotation = ref3.transform.rotation;
		
		L3.SetActive(true);
	}
	public void level4(){
		player.transform.position = ref4.transform.position;
		player.transform.rotation = ref4.transform.rotation;
		
		player2.transform.position = ref4.transform.position;
		player2.transform.rotation = ref4.transform.rotation;
		
		player3.transform.position = ref4.transform.position;
		player3.transform.rotation = ref4.transform.rotation;
		
		rcccam.transform.position = ref4.transform.position;
		rcccam.transform.rotation = ref4.transform.rotation;
		
		L4.SetActive(true);
	}
	
	/// <summary>
	/// Unlike the other level methods, only player, the car found by tag, and rcccam are moved
	/// here; player2 and player3 keep their scene positions.
	/// </summary>
	public void level5(){
		L5.SetActive(true);
		player.transform.position = ref5.transform.position;
		player.transform.rotation = ref5.transform.rotation;
		

		rcccam.transform.position = ref5.transform.position;
		rcccam.transform.rotation = ref5.transform.rotation;
	}
	
	public void level6(){
		player.transform.position = ref6.transform.position;
		player.transform.rotation = ref6.transform.rotation;
		
		player2.transform.position = ref6.transform.position;
		player2.transform.rotation = ref6.transform.rotation;
		
		player3.transform.position = ref6.transform.position;
		player3.transform.rotation = ref6.transform.rotation;
		
		rcccam.transform.position = ref6.transform.position;
		rcccam.transform.rotation = ref6.transform.rotation;
		
		L6.SetActive(true);
	}
	
	public void level7(){
		
		L7.SetActive(true);
		player.transform.position = ref7.transform.position;
		player.transform.rotation = ref7.transform.rotation;
		
		player2.transform.position = ref7.transform.position;
		player2.transform.rotation = ref7.transform.rotation;
		
		player3.transform.position = ref7.transform.position;
		player3.transform.rotation = ref7.transform.rotation;
		
		rcccam.transform.position = ref7.transform.position;
		rcccam.transform.rotation = ref7.transform.rotation;
	}
	
	public void level8(){
		player.transform.position = ref8.transform.position;
		player.transform.rotation = ref8.transform.rotation;
		
		player2.transform.position = ref8.transform.position;
		player2.transform.rotation = ref8.transform.rotation;
		
		player3.transform.position = ref8.transform.position;
		player3.transform.rotation = ref8.transform.rotation;
		
		rcccam.transform.position = ref8.transform.position;
		rcccam.transform.rotation = ref8.transform.rotation;
		
		L8.SetActive(true);
	}
	
	public void level9(){
		L9.SetActive(true);
		
		
		player.transform.position = ref9.transform.position;
		player.transform.rotation = ref9.transform.rotation;
		
		player2.transform.position = ref9.transform.position;
		player2.transform.rotation = ref9.transform.rotation;
		
		player3.transform.position = ref9.transform.position;
		player3.transform.rotation = ref9.transform.rotation;
		
		rcccam.transform.position = ref9.transform.position;
		rcccam.transform.rotation = ref9.transform.rotation;
	}
	
	public void level10(){
		player.transform.position = ref10.transform.position;
		player.transform.rotation = ref10.transform.rotation;
		
		player2.transform.position = ref10.transform.position;
		player2.transform.rotation = ref10.transform.rotation;
		
		player3.transform.position = ref10.transform.position;
		player3.transform.rotation = ref10.transform.rotation;
		
		rcccam.transform.position = ref10.transform.position;
		rcccam.transform.rotation = ref10.transform.rotation;
		
		L10.SetActive(true);
	}
}
