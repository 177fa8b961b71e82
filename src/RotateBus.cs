/*
 * Runs a vehicle shop. Start sets the coin total and the Car_1 and Car_2 ownership flags in
 * PlayerPrefs to 0 if they are missing. Update reads the total and the current vehicle's flag on
 * every frame and shows buy or select to match. The arrows move current with wrap-around, buying
 * writes the flag and the new total, and selecting copies current into the static selectedCar.
 */
using UnityEngine;
using UnityEngine.UI;

public class RotateBus : MonoBehaviour
{

    public static int selectedCar;
    public GameObject[] vehicles;
    public GameObject[] coinsImages;
    public GameObject buyBtn, selectBtn, notEnoughPanel;
    public Text score;
    int scores, current;

    // Use this for initialization
    void Start()
    {
        // Only missing keys are set, so saved coins and purchases are never reset.
        if (!PlayerPrefs.HasKey("score"))
        {
            PlayerPrefs.SetInt("score", 0);
        }
        if (!PlayerPrefs.HasKey("Car_1"))
        {
            PlayerPrefs.SetInt("Car_1", 0);
        }
        if (!PlayerPrefs.HasKey("Car_2"))
        {
            PlayerPrefs.SetInt("Car_2", 0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The total is read on every frame, so a change from any other script shows up on the next
        // frame.
        scores = PlayerPrefs.GetInt("score");
        score.text = scores.ToString();



        // Ownership keys are numbered from 1, so the vehicle at index current maps to
        // "Car_" + (current + 1).
        if (PlayerPrefs.GetInt("Car_" + (current + 1)) == 1)
        {
            coinsImages[current].SetActive(false); buyBtn.SetActive(false); selectBtn.SetActive(true);

        }
        else { coinsImages[current].SetActive(true); buyBtn.SetActive(true); selectBtn.SetActive(false); }



    }

    public void NextVehicle()
    {
        if (current == vehicles.Length - 1)
        {
            current = 0;
        }
        else
        {
            current++;
        }
        // coinsImages must be at least as long as vehicles. Every coin image is hidden here, and
        // Update shows the current one again on the next frame if that vehicle is not owned.
        for (int i = 0; i < vehicles.Length; i++)
        {
            vehicles[i].SetActive(false);
            coinsImages[i].SetActive(false);
        }
        // Wrap example with 3 vehicles: Next from index 2 goes to 0, and Prev from index 0 goes to
        // 2.
        vehicles[current].SetActive(true);
    }

    public void PrevVehicle()
    {
        if (current == 0)
        {
            current = vehicles.Length - 1;
        }
        else
        {
            current--;
        }
        for (int i = 0; i < vehicles.Length; i++)
        {
            vehicles[i].SetActive(false);
            coinsImages[i].SetActive(false);
        }
        vehicles[current].SetActive(true);
    }

    public void SelectVehicle()
    {
        selectedCar = current;
    }


    public void BuyVehicles()
    {
        // Prices by index: 0 is free, 1 costs 1000 and 2 costs 2000. Example: 1500 coins at index
        // 1 sets Car_2 to 1 and saves 500. Any other index, or too few coins, shows
        // notEnoughPanel.
        if (scores >= 0 && current == 0)
        {

            PlayerPrefs.SetInt("Car_1", 1);
            PlayerPrefs.SetInt("score", scores);
        }
        else if (scores >= 1000 && current == 1)
        {

            PlayerPrefs.SetInt("Car_2", 1);
            PlayerPrefs.SetInt("score", scores - 1000);
        }
        else if (scores >= 2000 && current == 2)
        {
        
                // Car_3 is not seeded in Start, but GetInt returns 0 for a missing key, so it
                // reads as not owned until bought.
                PlayerPrefs.SetInt("Car_3", 1);
                PlayerPrefs.SetInt("score", scores - 2000);
           
        }
        else
            notEnoughPanel.SetActive(true);
    }
}
