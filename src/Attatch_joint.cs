using UnityEngine;

/// <summary>
/// Connects this object's HingeJoint to the vehicle chosen through changetruck.trucknum when the
/// scene starts.
/// </summary>
public class Attatch_joint : MonoBehaviour
{
    public Rigidbody car1;
    public Rigidbody car2;
    public Rigidbody car3;
    // Start is called before the first frame update
    void Start()
    {
        // Only values 1 to 3 are handled; any other value leaves connectedBody as set in the
        // scene.
        if(changetruck.trucknum == 1)
        {
            gameObject.GetComponent<HingeJoint>().connectedBody = car1;
        }
        else if(changetruck.trucknum == 2)
        {
            gameObject.GetComponent<HingeJoint>().connectedBody = car2;
        }
        else if (changetruck.trucknum == 3)
        {
            gameObject.GetComponent<HingeJoint>().connectedBody = car3;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
