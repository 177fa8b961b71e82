using UnityEngine;

public class rotate_Tyres : MonoBehaviour
{
    public static float rotatespeed;

    // Use this for initialization
    void Start()
    {
        // rotatespeed is reset here but Update spins at a fixed 80 degrees per second.
        rotatespeed = 0;
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.right * Time.deltaTime * 80);

    }
}
