using UnityEngine;

/// <summary>
/// When the player arrives, level 13 jumps to level 14 in "playarea"; every other level shows the
/// complete panel.
/// </summary>
public class Endpointscript : MonoBehaviour
{
    public GameObject levelcomplete;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Logs the level on every frame.
        Debug.Log(sceneManager.level);
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
           if(sceneManager.level == 13)
            {
              
                sceneManager.level = 14;
                Application.LoadLevel("playarea");
                
            }
           else
            {
                levelcomplete.SetActive(true);
            }
        }
    }
}
