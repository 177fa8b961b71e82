/*
 * Raises the saved unlock progress when an offroad mission is found cleared. Start zeroes the
 * shared totalenemy count, and four seconds later endcheck sets time1 to 5. From then on, Update
 * calls unlockcheck every frame. Other scripts, such as childcount setting the count to 10, must
 * therefore raise the count within those four seconds, or the current mission counts as cleared.
 */
using UnityEngine;
using System.Collections;

public class playarealockmanager : MonoBehaviour {

    public static int unlock;
    int time1;
    // Use this for initialization
    void Start ()
    {
        Time.timeScale = 1;
        // Cleared here because a static keeps its value from the previous level across scene
        // loads.
        levelndscript.totalenemy = 0;

        StartCoroutine(endcheck());
	}
	
	// Update is called once per frame
	void Update () {

        if (time1 == 5)
        {
            unlockcheck();
        }
    }
  
    /// <summary>
    /// For mission level N from 1 to 14, when the count is zero the PlayerPrefs key unlock is
    /// raised to N + 1 but never lowered. For example, in level 3 a stored 2 becomes 4, while a
    /// stored 6 stays 6. A missing key reads as 0. Any level outside 1 to 14 changes nothing. Since
    /// a write happens only when the stored value is lower, calling this every frame writes at most
    /// once per level.
    /// </summary>
    public void unlockcheck()
    {
        if (sceneManager.level == 1)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 2)
                    PlayerPrefs.SetInt("unlock", 2);
            }
        }

        else if (sceneManager.level == 2)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 3)
                    PlayerPrefs.SetInt("unlock", 3);
            }
        }

        else if (sceneManager.level == 3)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 4)
                    PlayerPrefs.SetInt("unlock", 4);
            }
        }

        else if (sceneManager.level == 4)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 5)
                    PlayerPrefs.SetInt("unlock", 5);
            }
        }

        else if (sceneManager.level == 5)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 6)
                    PlayerPrefs.SetInt("unlock", 6);
            }
        }

        else if (sceneManager.level == 6)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 7)
                    PlayerPrefs.SetInt("unlock", 7);
            }
        }
        else if (sceneManager.level == 7)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 8)
                    PlayerPrefs.SetInt("unlock", 8);
            }
        }
        else if (sceneManager.level == 8)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 9)
                    PlayerPrefs.SetInt("unlock", 9);
            }
        }
        else if (sceneManager.level == 9)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 10)
                    PlayerPrefs.SetInt("unlock", 10);
            }
        }
        else if (sceneManager.level == 10)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 11)
                    PlayerPrefs.SetInt("unlock", 11);
            }
        }
        else if (sceneManager.level == 11)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 12)
                    PlayerPrefs.SetInt("unlock", 12);
            }
        }
        else if (sceneManager.level == 12)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 13)
                    PlayerPrefs.SetInt("unlock", 13);
            }
        }
        else if (sceneManager.level == 13)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 14)
                    PlayerPrefs.SetInt("unlock", 14);
            }
        }
        else if (sceneManager.level == 14)
        {
            if (levelndscript.totalenemy == 0)
            {
                if (PlayerPrefs.GetInt("unlock") < 15)
                    PlayerPrefs.SetInt("unlock", 15);
            }
        }
    }

    /// <summary>
    /// The wait is in scaled time, so when the game is slowed the check starts later in real time.
    /// </summary>
    IEnumerator endcheck()
    {
        yield return new WaitForSeconds(4.0f);
        time1 = 5;
    }

 

    IEnumerator missionend()
    {

        while (true)
        {
        yield return new WaitForSeconds(0.5f);
        }
    }

    public void soundcall()
    {
    }

}
