using UnityEngine;

/// <summary>
/// Limits the frame rate to 60 and turns on one random entry of colors.
/// </summary>
public class randomtruck_manager : MonoBehaviour {

    public int num;
    public GameObject[] colors;
    // Use this for initialization
    void Start () {
        Application.targetFrameRate = 60;
        // The int version of Random.Range leaves out the upper bound, giving 0 to 4, so colors
        // needs at least 5 entries.
        num = Random.Range(0, 5);
        colors[num].SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
