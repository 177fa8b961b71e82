using UnityEngine;

/// <summary>
/// Sets the RCC camera's follow distance once when this object starts.
/// </summary>
public class Camera_distance : MonoBehaviour
{
    public float distance1;
    public GameObject cam;
    // Start is called before the first frame update
    void Start()
    {
        // A camera tagged "rccCam" must exist when Start runs, or the next line fails.
        cam = GameObject.FindGameObjectWithTag("rccCam");
        cam.GetComponent<RCC_Camera>().distance = distance1;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
