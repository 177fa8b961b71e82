/*
 * Each frame, a yaw above 105 degrees is snapped back to 95, which also zeroes pitch and roll.
 */
using UnityEngine;

public class aiLimits : MonoBehaviour {

    void Start()
    {

    }
    void Update()
    {
        Debug.Log(gameObject.transform.eulerAngles.y);
        if (gameObject.transform.eulerAngles.y > 105)
        {
            gameObject.transform.eulerAngles=new Vector3(0,95,0);
        }
    }

}
