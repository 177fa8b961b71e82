/*
 * Switches the RCC steering input each time changeControl is pressed, counting presses in
 * controlnum. Start turns on both the steering wheel and the accelerometer and sets the counter to
 * 1.
 */
using UnityEngine;

public class Control_change : MonoBehaviour
{

    private int controlnum;
    // Start is called before the first frame update
    void Start()
    {
        controlnum = 1;
        RCC_Settings.instance.useSteeringWheelForSteering = true;
        RCC_Settings.instance.useAccelerometerForSteering = true;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void changeControl()
    {
            // Trace from Start: the first press makes 2, turns the wheel on and resets to 0. The
            // second press makes 1 and turns both inputs off. The third makes 2 again. Later
            // presses alternate between wheel only and both off.
            controlnum++;
            if (controlnum == 1)
            {
                RCC_Settings.instance.useSteeringWheelForSteering = false;
                RCC_Settings.instance.useAccelerometerForSteering = false;

            }
            else if (controlnum == 2)
            {
                RCC_Settings.instance.useSteeringWheelForSteering = true;
                controlnum = 0;
            }
       
    }
}
