using UnityEngine;

public class xtyrerotation : MonoBehaviour {
	public GameObject car;
	// Use this for initialization
	void Start () {
		car = GameObject.FindGameObjectWithTag ("car");
	}
	
	// Update is called once per frame
	void Update () {
		// Spin per frame is speed/5, e.g. speed 50 gives 10 degrees each frame, so it varies with
		// frame rate.
		transform.Rotate (car.GetComponent<RCC_CarControllerV3>().speed/5, 0, 0);
	}
}
