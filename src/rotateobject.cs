/*
 * Spins its object every frame, chosen by name: "kanty dar" turns about local x at 300 degrees a
 * second; every other object turns about world up at 30, and "kanty dar Left" also turns about its
 * left axis at 1600.
 */
using UnityEngine;

public class rotateobject : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.name == "kanty dar")
        {
            transform.Rotate(Vector3.right * Time.deltaTime * 300);
        }
        else
        {
            transform.Rotate(Vector3.up * Time.deltaTime * 30, Space.World);
        }
        if (gameObject.name == "kanty dar Left")
        {
            transform.Rotate(Vector3.left * Time.deltaTime * 1600);
        }
    }
}
