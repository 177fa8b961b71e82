using UnityEngine;

public class halicopter : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        // Time scale is global, so this clears any leftover slow motion.
        Time.timeScale = 1;
	}

	// Update is called once per frame
	void Update ()
    {

        transform.Rotate(Vector3.up * Time.deltaTime * 1500);
	}
}
