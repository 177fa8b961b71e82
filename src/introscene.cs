/*
 * On any trigger entry, whatever the other collider's tag, fade is shown at once. Two seconds
 * later the helicopter is hidden and port is shown.
 */
using UnityEngine;
using System.Collections;

public class introscene : MonoBehaviour {
    public GameObject helicopter;
    public GameObject port;
    public GameObject fade;

    void Start ()
    {

    }
	// Update is called once per frame
	void Update ()
    {
	
	}

    IEnumerator enableport()
    {
        yield return new WaitForSeconds(2.0f);
        helicopter.SetActive(false);
        port.SetActive(true);
    }

    void OnTriggerEnter(Collider other)
    {
        fade.SetActive(true);
        StartCoroutine(enableport());
        if(other.tag == "ground")
        {
        }
    }

       
    

}
