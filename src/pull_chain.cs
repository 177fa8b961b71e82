/*
 * Trigger for an end sequence. A Carcollider-tagged collider makes it start the bridge animator,
 * but only when this object is named "Open_bridge". A Player-tagged collider hides this object's
 * mesh, starts the pull-chain animation and disables the player's controller. The player is then
 * moved, reparented and rotated to match position1. A timed coroutine hides the mobile controls,
 * fades, and then shows the completion panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pull_chain : MonoBehaviour {
    public GameObject fade;
    public GameObject position1;
    public GameObject parent1;
    public GameObject completepanel;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Carcollider")
        {
            // Other objects with this script ignore car contacts.
            if (this.gameObject.name == "Open_bridge")
            {
                GameObject bridge = GameObject.Find("bridge_animator");
                bridge.GetComponent<Animator>().enabled = true;
            }
        }
      
        else if (other.tag == "Player")
        {
            // Starts the timed coroutine before moving the player, so the delays count from the
            // moment of contact.
            this.gameObject.GetComponent<MeshRenderer>().enabled = false;
            other.GetComponent<Animator>().SetBool("pull chain", true);
            StartCoroutine(waitt());
            other.transform.position = position1.transform.position;
            other.GetComponent<ThirdPersonController>().enabled = false;
            other.transform.SetParent(parent1.transform);
            // Uses position1's local position under its own parent, so it lands on position1 only
            // when position1 is also a child of parent1.
            other.transform.localPosition = position1.transform.localPosition;
            other.transform.eulerAngles = new Vector3(0, 10.172f, 0);
            // This replaces the fixed rotation set just above, so the player ends up facing the
            // same way as position1.
            other.transform.eulerAngles = position1.transform.eulerAngles;
           
            
            

        }


    }
    IEnumerator waitt()
    {
        // GameObject.Find returns only active objects, so the controls are looked up before they
        // are hidden. The steps then run at 0.3, 1.7 and 4.3 seconds of scaled time.
        GameObject tpsui = GameObject.Find("MobileControls");
        yield return new WaitForSeconds(0.3f);
        tpsui.SetActive(false);
        yield return new WaitForSeconds(1.4f);
        fade.SetActive(true);
        yield return new WaitForSeconds(2.6f);
        completepanel.SetActive(true);
        
    }
}
