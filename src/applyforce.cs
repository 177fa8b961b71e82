using UnityEngine;

public class applyforce : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Debug.Log("force applied on " + other.name);
            // Default ForceMode.Force applies this along world X for one physics step. The
            // entering object needs a Rigidbody.
            other.GetComponent<Rigidbody>().AddForce(1000000,0,0);
        }
    }
}
