/*
 * Ends a level when the player's car enters this trigger. It adds 500 to the saved score, starts
 * the celebration and its sound, and raises the saved unlock level for whichever level-selection
 * mode is flagged. It then slows time and, after a short wait, freezes the car, starts the camera
 * orbit, mutes audio and shows the complete panel. Start and Update copy the saved score into the
 * text.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class missioncomplete : MonoBehaviour {
	
	public GameObject completepanel;
    public GameObject PlayerCar;
    public GameObject Destination;
    public GameObject rcccam;
    public Text score;
   
    int i, i2;
   
    AudioSource celb;

	// Use this for initialization
	void Start () {
        // The first assignment is overwritten by the next line at once; the text always shows the
        // saved score, or 0 if none is saved.
        score.text = "score";
        score.text = PlayerPrefs.GetInt("score").ToString();
        PlayerCar = GameObject.FindGameObjectWithTag("Player");
        
       
        celb = GameObject.FindGameObjectWithTag("celebration").GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
        score.text = "score";
        score.text = PlayerPrefs.GetInt("score").ToString();
      
	}
    void OnTriggerEnter(Collider other)
    {

        if (other.tag == "Player")
        {
            PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 500);
            score.text = PlayerPrefs.GetInt("score").ToString();
            gameObject.GetComponent<Completecelebration>().enabled = true;
            celb.Play();
           
            StartCoroutine(levelend());
            Destination.SetActive(false);
            // StartCoroutine runs levelend only up to its first yield, so rcccam is set here
            // before levelend uses it after the wait.
            rcccam = GameObject.FindGameObjectWithTag("rccCam");
           
        }



    }
    IEnumerator levelend()

    {
        // The loop raises "unlock2" to levelnum2 + 1, e.g. levelnum2 = 3 stores 4; a higher saved
        // value stays, so replaying an earlier level keeps later unlocks.
        if (Levelselectionmountain.u2 == 1)
        {
            for (i2 = 0; i2 <= Levelselectionmountain.levelnum2; i2++)
                if (PlayerPrefs.GetInt("unlock2") < 1 + i2)
                    PlayerPrefs.SetInt("unlock2", (1 + i2));
        }
        if (Levelselectionoffroad.u1 == 1)
        {
            for (i = 0; i <= Levelselectionoffroad.levelnum; i++)
                if (PlayerPrefs.GetInt("unlock") < 1 + i)
                    PlayerPrefs.SetInt("unlock", (1 + i));

        }
        // At a 0.3 time scale, the 0.3-second scaled wait lasts about one real second.
        Time.timeScale = 0.3f;
        yield return new WaitForSeconds(0.3f);
        GameObject.FindGameObjectWithTag("Player").GetComponent < Rigidbody >().isKinematic = true;
        rcccam.GetComponent<rotatearound>().enabled = true;
        AudioListener.volume = 0;
        completepanel.SetActive(true);
    }
	
	public void completegame(){
        levelndscript.totalenemy = 0;
        completepanel.SetActive(true);
    }
    public void killme(GameObject g)
    {
        g.SetActive(false);
       


    }

}
