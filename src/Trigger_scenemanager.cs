/*
 * Turns trigger zones into menu buttons driven by the player. Start finds the object named
 * "Button_manager". When a Player-tagged collider enters, this object's own name picks which
 * method of that manager's sceneManager component to call.
 */
using UnityEngine;

public class Trigger_scenemanager : MonoBehaviour
{
    public GameObject buttonManager;
    // Start is called before the first frame update
    void Start()
    {
        buttonManager = GameObject.Find("Button_manager");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player")
        {
            // Only the names "play", "rateus" and "more" do anything; a zone with any other name
            // ignores the player.
            if(this.gameObject.name == "play")
            {
                buttonManager.GetComponent<sceneManager>().sceneselection();
            }
            else if (this.gameObject.name == "rateus")
            {
                buttonManager.GetComponent<sceneManager>().rateUs();
            }
            else if (this.gameObject.name == "more")
            {
                buttonManager.GetComponent<sceneManager>().moreapps();
            }
        }
    }
}
