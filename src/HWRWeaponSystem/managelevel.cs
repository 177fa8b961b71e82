/*
 * Sets up a driving level when the scene starts. It turns on the car chosen earlier in
 * RotateBus.selectedCar and shows the saved score, then uses Levelselectionoffroad.levelnum to run
 * one of level1 to level10. Each level method places the cars on that level's reference transform,
 * snaps the rcccam camera to the object tagged Player, and turns on that level's root object.
 * Start must activate the chosen car before startgame resumes, because the tag lookup there finds
 * only active objects. A separate two-second coroutine hides three intro cameras and then enables
 * the control object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

namespace HWRWeaponSystem
{
	public class managelevel : MonoBehaviour {
        /// <summary>
        /// Text element that shows the score read from PlayerPrefs in Start.
        /// </summary>
        public Text score;

        /// <summary>
        /// Root objects for the ten levels: levelnum 0 maps to L1 and levelnum 9 to L10. This class
        /// only ever turns them on, never off.
        /// </summary>
        public GameObject   L1,
                            L2,
                            L3,
                            L4,
                            L5,
                            L6,
                            L7,
                            L8,
                            L9,
                            L10;

        /// <summary>
        /// Holds the three car choices (player, player2, player3) and the spawn references ref1 to
        /// ref10, which pair with L1 to L10. It also holds the follow camera rcccam and objects
        /// enabled at start: terrain for every level, and control after the intro delay.
        /// </summary>
        public GameObject   player,
                            player2,
                            player3,
                            ref1,
                            ref2,
                            ref3,
                            ref4,
                            ref5,
                            ref6,
                            ref7,
                            ref8,
                            ref9,
                            ref10,
                            reffreeoffroad,
                            rcccam,
                            terrain,
                            timer,
                            control;

        /// <summary>
        /// Intro cameras that the wait coroutine turns off two seconds after the scene starts.
        /// </summary>
        public GameObject rcccam2, rcccam1, rcccam3;
        
        
        // Use this for initialization
        void Start()
        {
            // Volume and time scale are global and outlive scene loads, so they are reset here in
            // case the previous scene muted or paused the game.
            AudioListener.volume = 1;
            Time.timeScale = 1;

            // The coroutine runs alongside the rest of Start and doesn't block it, so the score
            // and car set-up below happen in the same frame.
            StartCoroutine(wait());
            // GetInt gives 0 when no score has been saved yet, so a first run shows 0.
            score.text = PlayerPrefs.GetInt("score").ToString();
                
          // Exactly one car is turned on for selectedCar 0, 1 or 2. Any other value leaves all
          // three inactive, and none of them can then be found by the tag lookup in startgame.
          if(RotateBus.selectedCar == 0)
          {
            player.SetActive(true);
          }
          if (RotateBus.selectedCar == 1)
          {
            player2.SetActive(true);
          }
          if (RotateBus.selectedCar == 2)
          {
            player3.SetActive(true);
          }
            // Started last, so the chosen car is already active when the coroutine resumes and
            // looks it up by tag.
            StartCoroutine(startgame());
            
        }

        /// <summary>
        /// After two seconds this hides the three intro cameras and enables control. It runs
        /// independently of startgame and always finishes after it, since startgame waits zero
        /// seconds.
        /// </summary>
        IEnumerator wait()
        {
            yield return new WaitForSeconds(2.0f);
            rcccam2.SetActive(false);
            rcccam3.SetActive(false);
            rcccam1.SetActive(false);
            control.SetActive(true);
        }


        // Update is called once per frame
        void Update()
        {

        }

        IEnumerator startgame()
        {
            // A zero wait still suspends the coroutine, so the code below runs only after Start
            // has returned.
            yield return new WaitForSeconds(0.0f);
            // player is repointed at whichever active object carries the Player tag. If the car
            // turned on in Start is the tagged one, methods that move only player, such as level5,
            // then move the car being driven.
            player = GameObject.FindGameObjectWithTag("Player");

            // Maps levelnum 0 to 9 onto level1 to level10. For example, levelnum 4 turns on
            // terrain and runs level5, which uses ref5 and L5. Any other value leaves terrain and
            // every level object off.
            if (Levelselectionoffroad.levelnum == 0)
            {
                terrain.SetActive(true);
                level1();
            }
            else if (Levelselectionoffroad.levelnum == 1)
            {
                terrain.SetActive(true);
              
                level2();
            }
            else if (Levelselectionoffroad.levelnum == 2)
            {
                terrain.SetActive(true);
             
                level3();
            }
            else if (Levelselectionoffroad.levelnum == 3)
            {
                terrain.SetActive(true);
             
                level4();
            }
            else if (Levelselectionoffroad.levelnum == 4)
            {
                terrain.SetActive(true);
             
                level5();
            }
            else if(Levelselectionoffroad.levelnum == 5)
            {
                terrain.SetActive(true);
             
                level6();
            }
            else if (Levelselectionoffroad.levelnum == 6)
            {
                terrain.SetActive(true);
           
                level7();
            }
            else if (Levelselectionoffroad.levelnum == 7)
            {
                terrain.SetActive(true);
  
                level8();
            }
            else if (Levelselectionoffroad.levelnum == 8)
            {
                terrain.SetActive(true);
        
                level9();
            }
            else if (Levelselectionoffroad.levelnum == 9)
            {
                terrain.SetActive(true);
    
                level10();
            }

        }

        /// <summary>
        /// Moves all three cars, active or not, to ref1 so the driven one starts there, then snaps
        /// rcccam to the tagged car's pose and shows L1. The cars must be placed first, because the
        /// camera copies the tagged car's position and rotation as they stand when read.
        /// </summary>
        public void level1()
        {
            player.transform.position       = ref1.transform.position;
            player.transform.rotation       = ref1.transform.rotation;

            player2.transform.position      = ref1.transform.position;
            player2.transform.rotation      = ref1.transform.rotation;

            player3.transform.position      = ref1.transform.position;
            player3.transform.rotation      = ref1.transform.rotation;

            // Each line looks the tagged object up again. One must exist and be active, or the
            // lookup returns null and reading its transform throws.
            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L1.SetActive(true);
        }
        /// <summary>
        /// Same steps as level1 with ref2 and L2, except that L2 is turned on before the cars are
        /// moved.
        /// </summary>
        public void level2()
        {
            L2.SetActive(true);

            player.transform.position       = ref2.transform.position;
            player.transform.rotation       = ref2.transform.rotation;

            player2.transform.position      = ref2.transform.position;
            player2.transform.rotation      = ref2.transform.rotation;

            player3.transform.position      = ref2.transform.position;
            player3.transform.rotation      = ref2.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L2.SetActive(true);

        }
        /// <summary>
        /// Same steps as level1, using ref3 and L3.
        /// </summary>
        public void level3()
        {
            player.transform.position       = ref3.transform.position;
            player.transform.rotation       = ref3.transform.rotation;

            player2.transform.position      = ref3.transform.position;
            player2.transform.rotation      = ref3.transform.rotation;

            player3.transform.position      = ref3.transform.position;
            player3.transform.rotation      = ref3.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;


            L3.SetActive(true);
        }
        /// <summary>
        /// Same steps as level1, using ref4 and L4.
        /// </summary>
        public void level4()
        {
            player.transform.position       = ref4.transform.position;
            player.transform.rotation       = ref4.transform.rotation;

            player2.transform.position      = ref4.transform.position;
            player2.transform.rotation      = ref4.transform.rotation;

            player3.transform.position      = ref4.transform.position;
            player3.transform.rotation      = ref4.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L4.SetActive(true);
        }
        /// <summary>
        /// Turns on L5, then moves only the object held in player to ref5. startgame has already
        /// repointed player to the tagged car, while player2 and player3 keep their own positions.
        /// </summary>
        public void level5()
        {
            L5.SetActive(true);

            player.transform.position       = ref5.transform.position;
            player.transform.rotation       = ref5.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

        }
        /// <summary>
        /// Same steps as level1, using ref6 and L6.
        /// </summary>
        public void level6()
        {
            player.transform.position       = ref6.transform.position;
            player.transform.rotation       = ref6.transform.rotation;

            player2.transform.position      = ref6.transform.position;
            player2.transform.rotation      = ref6.transform.rotation;

            player3.transform.position      = ref6.transform.position;
            player3.transform.rotation      = ref6.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L6.SetActive(true);
        }
        /// <summary>
        /// Turns on L7 first, then places all three cars at ref7 and the camera on the tagged car.
        /// </summary>
        public void level7()
        {
            L7.SetActive(true);

            player.transform.position       = ref7.transform.position;
            player.transform.rotation       = ref7.transform.rotation;

            player2.transform.position      = ref7.transform.position;
            player2.transform.rotation      = ref7.transform.rotation;

            player3.transform.position      = ref7.transform.position;
            player3.transform.rotation      = ref7.transform.rotation;
            
            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;
        }
        /// <summary>
        /// Same steps as level1, using ref8 and L8.
        /// </summary>
        public void level8()
        {
            player.transform.position       = ref8.transform.position;
            player.transform.rotation       = ref8.transform.rotation;

            player2.transform.position      = ref8.transform.position;
            player2.transform.rotation      = ref8.transform.rotation;

            player3.transform.position      = ref8.transform.position;
            player3.transform.rotation      = ref8.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L8.SetActive(true);
        }
        /// <summary>
        /// Turns on L9 first, then places all three cars at ref9 and the camera on the tagged car.
        /// </summary>
        public void level9()
        {
            L9.SetActive(true);

            player.transform.position       = ref9.transform.position;
            player.transform.rotation       = ref9.transform.rotation;

            player2.transform.position      = ref9.transform.position;
            player2.transform.rotation      = ref9.transform.rotation;

            player3.transform.position      = ref9.transform.position;
            player3.transform.rotation      = ref9.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

        }

        /// <summary>
        /// Same steps as level1, using ref10 and L10.
        /// </summary>
        public void level10()
        {
            player.transform.position       = ref10.transform.position;
            player.transform.rotation       = ref10.transform.rotation;

            player2.transform.position      = ref10.transform.position;
            player2.transform.rotation      = ref10.transform.rotation;

            player3.transform.position      = ref10.transform.position;
            player3.transform.rotation      = ref10.transform.rotation;

            rcccam.transform.position       = GameObject.FindGameObjectWithTag("Player").transform.position;
            rcccam.transform.rotation       = GameObject.FindGameObjectWithTag("Player").transform.rotation;

            L10.SetActive(true);
        }
    }

}
