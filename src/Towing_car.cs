using UnityEngine;

/// <summary>
/// Turns this object to face car every frame.
/// </summary>
public class Towing_car : MonoBehaviour
{
    public GameObject car;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        this.gameObject.transform.LookAt(car.transform);
    }
}
