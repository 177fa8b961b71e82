using UnityEngine;

/// <summary>
/// Sits on the object named "Game_manager"; leavecar calls complete at the end of the level.
/// </summary>
public class Game_manager : MonoBehaviour {
    public GameObject completepanel;

    public void complete()
    {
        completepanel.SetActive(true);
    }
}
