// Stand-in for the car kit (camera, settings, car controller, enter-exit) and the third-person
// character controller, global namespace: no driving, they keep what their callers set.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
    public float distance;
}

public class RCC_Settings
{
    public static RCC_Settings instance = new RCC_Settings();
    public bool useSteeringWheelForSteering, useAccelerometerForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour
{
    public float speed;
}

public class RCCEnterExitCar : MonoBehaviour
{
    public bool driverOut;

    public void leavecar()
    {
        driverOut = true;
        Host.Print("the driver got out of " + name);
    }
}

public class ThirdPersonController : MonoBehaviour { }
