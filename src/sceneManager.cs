/*
 * Holds menu and navigation handlers, called from UI, that choose a mode and mission and load
 * scenes by name. Offroad missions load scene 1 with level set from 1 to 15 and clevel at 0; city
 * missions load scene 2 with those roles swapped. The mode flags decide where Next and playagain
 * go. All this state is static, so it survives scene loads and is read by scripts in the loaded
 * scenes.
 */
using UnityEngine;

public class sceneManager : MonoBehaviour
{
    /// <summary>
    /// City mission number: 1 to 15 during a city mission, otherwise 0.
    /// </summary>
    public static int clevel;
    /// <summary>
    /// Offroad mission number: 1 to 15 during an offroad mission, otherwise 0.
    /// </summary>
    public static int level = 0;
    public GameObject loading;
    public GameObject carrercanvas, CARCANVAS;

    public GameObject environmentimage, modeimage;

    /// <summary>
    /// career and freeplay record the menu path chosen. city and offraod pick the environment Next
    /// follows, and freecity and freeoffroad pick the scene playagain reloads.
    /// </summary>
    public static bool freeplay, career, city, offraod,freecity, freeoffroad;

    /// <summary>
    /// Resets the global volume and time scale so the menu isn't left muted or paused. The name
    /// check only logs.
    /// </summary>
    void Start()
    {
        Time.timeScale = 1;
        AudioListener.volume = 1;

        if(Application.loadedLevelName=="terrainmenu")
        {
            Debug.Log("menu loaded ");
        }
    }

    public void loading1()
    {
      
        loading.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Each offroad handler loads scene 1 and sets level to its own number; for example, mission7
    /// gives level 7 and clevel 0. The new scene learns the mission from these statics.
    /// </summary>
    public  void mission1()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 1;
    }
    public void mission2()
    {
       Application.LoadLevel("1");
        clevel = 0;
        level = 2;
        
    }

    public void mission3()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 3;
        
    }
    public void mission4()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 4;
        
        
    }
    public void mission5()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 5;
        
    }
    public void mission6()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 6;
        
    }
    public void mission7()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 7;
        
    }
    public void mission8()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 8;
        
    }
    public void mission9()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 9;
       
    }
    public void mission10()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 10;
       
    }
    //11
    public void mission11()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 11;
        
    }
    //12
    public void mission12()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 12;
      
    }
    public void mission13()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 13;
      
    }
    public void mission14()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 14;
      
    }
    public void mission15()
    {
        Application.LoadLevel("1");
        clevel = 0;
        level = 15;
       
    }




    // city
    public void cmission1()
    {
        // City counterpart of the mission handlers: loads scene 2 and sets clevel to the handler's
        // number with level 0; for example, cmission3 gives clevel 3.
        Application.LoadLevel("2");
        level = 0;
        clevel = 1;
      
    }
    public void cmission2()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 2;
      
    }

    public void cmission3()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 3;
        
    }
    public void cmission4()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 4;
        
    }
    public void cmission5()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 5;
        
    }
    public void cmission6()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 6;
       
    }
    public void cmission7()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 7;
     
    }
    public void cmission8()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 8;
       
    }
    public void cmission9()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 9;
       
    }
    public void cmission10()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 10;
      
    }
    //11
    public void cmission11()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 11;
      
    }
    //12
    public void cmission12()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 12;
       
    }
    public void cmission13()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 13;
      
    }
    public void cmission14()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 14;
       
    }
    public void cmission15()
    {
        Application.LoadLevel("2");
        level = 0;
        clevel = 15;
        
    }
    /// <summary>
    /// Free-play choice: clears career and swaps the mode image for the environment image.
    /// </summary>
    public void sceneselection()
    {
        career = false;
        freeplay = true;
        AudioListener.volume = 1;
        environmentimage.SetActive(true);
        modeimage.SetActive(false);
    }

    public void sceneselection1()
    {
        career = true;
        freeplay = false;
        AudioListener.volume = 1;
        environmentimage.SetActive(true);
        modeimage.SetActive(false);
    }

    /// <summary>
    /// In career, marks city and loads scene 0. In free play, sets freecity, zeroes both mission
    /// numbers and loads scene 2. With neither flag set it does nothing, so a mode must be chosen
    /// first.
    /// </summary>
    public void environmentcity()
    {
        if (career)
        {
            offraod = false;
            city = true;
            freecity = false;
            freeoffroad = false;
            Application.LoadLevel("0");
        }
        else if(freeplay)
        {
            freecity = true;
            freeoffroad = false;
            clevel = 0;
            level = 0;
            Application.LoadLevel("2");
        }
        else
        {
        }
    }

    /// <summary>
    /// Offroad version of environmentcity: career loads scene 0 with offraod set, and free play
    /// loads scene 1 with freeoffroad set.
    /// </summary>
    public void environmentoffroad()
    {
        if(career)
        {
            offraod = true;
            city = false;
            freecity = false;
            freeoffroad = false;
            Application.LoadLevel("0");
        }

        else if (freeplay)
        {
            freecity = false;
            freeoffroad = true;
            clevel = 0;
            level = 0;
            Application.LoadLevel("1");
        }
        else
        {
        }

    }

    public void gunselection()
    {
        Application.LoadLevel("gunselection");
    }

    /// <summary>
    /// GameObject.Find returns only active objects, so Canvas and Camera must be active under
    /// exactly those names. Camera also needs an Animator.
    /// </summary>
    public void gotoCarSeselection()
    {
        GameObject a = GameObject.Find("Canvas");
        a.SetActive(false);

        GameObject camera = GameObject.Find("Camera");
        camera.GetComponent<Animator>().SetBool("caraselection", true);
        a.SetActive(false);
        CARCANVAS.SetActive(true);
    }

    public void gotocarrereselection()
    {
        GameObject a = GameObject.Find("CAR canvas (1)");
        a.SetActive(false);
        carrercanvas.SetActive(true);
    }

    public void openscene(string s)
    {
        Application.LoadLevel(s);
        loading.SetActive(true);
        freeplay = true;
    }



    /// <summary>
    /// In career offroad, a level from 1 to 14 becomes level + 1 and scene 1 reloads; for example,
    /// 14 becomes 15. Level 15 or 0 goes to scene 0 instead. City does the same with clevel and
    /// scene 2.
    /// </summary>
    public void Next()
    {
        // level setting is used offroad mode
        // clevel setting is used for city mode
        if (offraod)
        {
            if(level==1 || level == 2 || level == 3 || level == 4 || level == 5 || level == 6 || level == 7 || level == 8 || level == 9 || level == 10 || level == 11 || level == 12 || level == 13 || level == 14)
            {
                clevel = 0;
                level = level + 1;
                Application.LoadLevel("1");
            }
            else
                Application.LoadLevel("0");
        }
        else if(city)
        {
            if(clevel == 1 || clevel == 2 || clevel == 3 || clevel == 4 || clevel == 5 || clevel == 6 || clevel == 7 || clevel == 8 || clevel == 9 || clevel == 10 || clevel == 11 || clevel == 12 || clevel == 13 || clevel == 14)
            {
                level = 0;
                clevel = clevel + 1;
                Application.LoadLevel("2");
            }
            else
                Application.LoadLevel("0");
        }
        else
        {
        }
    }

	public void openurl(string s)
	{
		Application.OpenURL(s);
	}

    /// <summary>
    /// Setting loadcall makes main_loading_ads show the menu after mainmenu loads instead of
    /// sending the player to playarea.
    /// </summary>
    public void Gotomainmenu()
    {
        main_loading_ads.loadcall = true;
        Application.LoadLevel("mainmenu");
    }

    /// <summary>
    /// Offroad is tested first, so a city run reaches the second branch only because the city
    /// handlers keep level at 0.
    /// </summary>
    public void playagain()
    {
        if (level == 1 || level == 2 || level == 3 || level == 4 || level == 5 || level == 6 || level == 7 || level == 8 || level == 9 || level == 10 || level == 11 || level == 12 || level == 13 || level == 14 || level == 15 || freeoffroad==true)
        {
            Application.LoadLevel("1");
        }
        else if (clevel == 1 || clevel == 2 || clevel == 3 || clevel == 4 || clevel == 5 || clevel == 6 || clevel == 7 || clevel == 8 || clevel == 9 || clevel == 10 || clevel == 11 || clevel == 12 || clevel == 13 || clevel == 14 || clevel == 15 || freecity == true)
        {
          Application.LoadLevel("2");
        
        }
        else
        {

        }
    }

    /// <summary>
    /// Start methods here and in managelevel set volume back to 1 on load, so soundoff lasts only
    /// until the next such scene.
    /// </summary>
    public void soundon()
    {
        AudioListener.volume = 1;
    }

    public void soundoff()
    {
        AudioListener.volume = 0;
    }

    public void moreapps()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
    }

    public void rateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.heavyduty.tractor.pulling.driver");
    }

    public void Quitapp()
    {
        Application.Quit();
    }
}
