using UnityEngine;

/// <summary>
/// Spins about local Z at 50 degrees a second, scaled by frame time.
/// </summary>
public class Tyrerotation : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(0,0,Time.deltaTime*50);
    }
}
