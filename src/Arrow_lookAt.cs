using UnityEngine;

public class Arrow_lookAt : MonoBehaviour
{
    public Transform Target1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Points this object at Target1 again every frame, so a target swapped in through
        // Changetarget takes effect on the next frame.
        transform.LookAt(Target1);
    }
    /// <summary>
    /// Replaces the tracked target; Update uses the new one from then on.
    /// </summary>
    public void Changetarget(Transform Tar)
    {
        Target1 = Tar;
    }
}
