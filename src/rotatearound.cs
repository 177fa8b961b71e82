using UnityEngine;

/// <summary>
/// Starts disabled on the "rccCam" camera; once missioncomplete enables it, the camera turns around
/// the player every frame.
/// </summary>
public class rotatearound : MonoBehaviour {
    public float speed = 20;
    GameObject player;

    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player");
    }

    void Update()
    {
        // Degrees per second of scaled time, about the world up axis.
        transform.RotateAround(player.transform.position, Vector3.up, speed * Time.deltaTime);
    }
}
