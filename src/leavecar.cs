/*
 * Trigger for objects tagged "Carcollider". Two inspector flags decide what it does, and both can
 * be set at once. With leaveCar, the car tagged "car" is made to let the driver out and a chain
 * message is shown. With gameComplete, the object named "Endcam" takes over the view, the car is
 * frozen, and complete1 reports completion to Game_manager four seconds later.
 */
using UnityEngine;

public class leavecar : MonoBehaviour {

    public GameObject chainmessge;
    public bool leaveCar;
  
    public bool gameComplete;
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
            // Needs exactly one active object tagged "car" with an RCCEnterExitCar component.
            if (leaveCar)
            {
                GameObject playerCar1 = GameObject.FindGameObjectWithTag("car");
                playerCar1.GetComponent<RCCEnterExitCar>().leavecar();
                chainmessge.SetActive(true);

            }
            if (gameComplete)
            {
                GameObject endcam = GameObject.Find("Endcam");
                endcam.GetComponent<Camera>().enabled = true;
                endcam.GetComponent<Animator>().enabled = true;
                GameObject player = GameObject.FindGameObjectWithTag("car");
                // Setting the body to kinematic stops physics from moving the car while the end
                // camera animation plays.
                player.GetComponent<Rigidbody>().isKinematic = true;
                // Invoke finds the method by name, so renaming complete1 without changing this
                // string would stop the call.
                Invoke("complete1", 4);
            }
        }
    }
    /// <summary>
    /// Makes the car kinematic again before completion, then calls complete() on the object named
    /// "Game_manager".
    /// </summary>
    public void complete1()
    {
        GameObject player = GameObject.FindGameObjectWithTag("car");
        player.GetComponent<Rigidbody>().isKinematic = true;
        GameObject manager = GameObject.Find("Game_manager");
        manager.GetComponent<Game_manager>().complete();
    }
}
