/*
 * Removes lock buttons for unlocked stages at start, plus the mode lock when the stored "unlock2"
 * count is exactly 10.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIManager2 : MonoBehaviour {

	public Button[] levelButtons;
	public Button[] lckedButtons;
	public Button modelock;
	public Button offroadmode;

	void Start () {
		// Both branches remove indices 1 up to the count and skip index 0; a missing key reads as
		// 0 and removes nothing.
		if (PlayerPrefs.GetInt ("unlock2") == 10) {
			Destroy (modelock.gameObject);
			for (int z = 1; z <= PlayerPrefs.GetInt ("unlock2"); z++){
				Destroy(lckedButtons[z].gameObject);

			}
		} else {
			for (int z = 1; z <= PlayerPrefs.GetInt ("unlock2"); z++){
				Destroy(lckedButtons[z].gameObject);
			}
		}

	}

	void Update ()
	{

	}
}
