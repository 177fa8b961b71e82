using UnityEngine;

/// <summary>
/// Starts disabled on the destination; missioncomplete enables it, which shows the celebration.
/// </summary>
public class Completecelebration : MonoBehaviour {
    public GameObject celebration;

    void OnEnable()
    {
        celebration.SetActive(true);
    }
}
