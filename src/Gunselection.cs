/*
 * Shows one of four gun objects, chosen by current from 1 to 4, and sets the prev and next arrows
 * to match. The button handlers change current and apply the visibility at once. Update applies
 * the same visibility again on every frame, so the objects always follow current. The arrows are
 * hidden at the ends: prev at 1 and next at 4.
 */
using UnityEngine;
using UnityEngine.UI;
using StartApp;


public class Gunselection : MonoBehaviour
{

   
    public GameObject pistol;
    public GameObject m4;
    public GameObject rifle;
    public GameObject sniper;


    public GameObject next;
   
    public GameObject prev;
  
    public GameObject lock1;
    /// <summary>
    /// Starts at 1, the pistol; values outside 1 to 4 match no branch and leave the objects as they
    /// are.
    /// </summary>
    int current = 1;

    // Start is called before the first frame update
    void Start()
    {
       
     
      
      

        Time.timeScale = 1;
       
    }
    /// <summary>
    /// Sets the same visibility for current on every frame, so changes made to these objects
    /// elsewhere are undone on the next frame.
    /// </summary>
    void Update()
    {
       
        if (current == 1)
        {
            Debug.Log("i m called");
            // lock1 is hidden only in the pistol state; no branch turns it back on.
            lock1.SetActive(false);

            pistol.SetActive(true);
           
                m4.SetActive(false);
                rifle.SetActive(false);
                sniper.SetActive(false);
                prev.SetActive(false);
                next.SetActive(true);
           
        }
        else if (current == 2)
        {
            Debug.Log("2 m called");
            prev.SetActive(true);
            pistol.SetActive(false);

            m4.SetActive(true);
            rifle.SetActive(false);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 3)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(true);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 4)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(false);
            sniper.SetActive(true);
            next.SetActive(false);
        }

 
    }
    /// <summary>
    /// Adds one to current and then applies the new state at once. At 4 the next arrow is hidden,
    /// which keeps the value within 1 to 4 while that arrow is the only caller.
    /// </summary>
    public void nextgun()
    {
        current++;
        Debug.Log("next gun");
        if (current == 1)
        {
            Debug.Log("i m called");
            lock1.SetActive(false);

            pistol.SetActive(true);
            
                m4.SetActive(false);
                rifle.SetActive(false);
                sniper.SetActive(false);
                prev.SetActive(false);
                next.SetActive(true);
            
        }
        else if (current == 2)
        {
            Debug.Log("2 m called");
            prev.SetActive(true);
            pistol.SetActive(false);

            m4.SetActive(true);
            rifle.SetActive(false);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 3)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(true);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 4)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(false);
            sniper.SetActive(true);
            next.SetActive(false);
        }


    }
    /// <summary>
    /// Steps current down by one and applies the state. At 1 the prev arrow is hidden, so the value
    /// cannot drop below 1 through that arrow.
    /// </summary>
    public void previousgun()
    {
       
        // From 4, previous goes to 3.
        if (current == 4)
        {
            current=3;
        }
        else
        {
            current--;
        }
       
        // The branches here repeat the ones in Update, so both places must change together.
        if (current == 1)
        {
            Debug.Log("i m called");
           
            lock1.SetActive(false);
            pistol.SetActive(true);
            m4.SetActive(false);
            rifle.SetActive(false);
            sniper.SetActive(false);
            prev.SetActive(false);
            next.SetActive(true);
            
        }
        else if (current == 2)
        {
            Debug.Log("2 m called");
            prev.SetActive(true);
            pistol.SetActive(false);
            

            m4.SetActive(true);
            rifle.SetActive(false);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 3)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(true);
            sniper.SetActive(false);
            next.SetActive(true);
        }
        else if (current == 4)
        {
            prev.SetActive(true);

            pistol.SetActive(false);
            m4.SetActive(false);
            rifle.SetActive(false);
            sniper.SetActive(true);
            next.SetActive(false);
        }


    }
}
