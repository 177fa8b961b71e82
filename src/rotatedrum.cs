using UnityEngine;

public class rotatedrum : MonoBehaviour {
	public static float rotatespeed;

	// Use this for initialization
	void Start () {
		// rotatespeed is static, so every instance's Start resets the shared speed to 40.
		rotatespeed=40;
	}
	
	// Update is called once per frame
	void Update () {
		// This spins about the negative Y axis at rotatespeed degrees per second, 40 per second
		// after Start.
		transform.Rotate(Vector3.down* Time.deltaTime*rotatespeed);
	}
}
