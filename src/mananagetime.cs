using UnityEngine;

public class mananagetime : MonoBehaviour {

    private bool  slow = false;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetKeyDown(KeyCode.U))
        {
            Debug.Log("time is slow");
            slowtime();
        }
    }

    public  void slowtime()
    {
        // The U key and any button calling this share one flag, so each call flips between a tenth
        // of normal speed and full speed.
        slow = !slow;
        if(slow)
            Time.timeScale = 0.1f;
        else
            Time.timeScale = 1;
    }
}
