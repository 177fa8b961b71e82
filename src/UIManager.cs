using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Removes a lock button for each saved unlock count, from index 1 up.
/// </summary>
public class UIManager : MonoBehaviour {

    public Button[] levelButtons;
    public Button[] lckedButtons;
    
	// Use this for initialization
	void Start () {
       
        // Index 0 is never destroyed, and a count at or beyond lckedButtons.Length runs past the
        // end of the array.
        for (int i = 1; i <= PlayerPrefs.GetInt("unlock"); i++)
        {
            Destroy(lckedButtons[i].gameObject);
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void OpenURL(string url)
    {
        Application.OpenURL(url);
    }
}
