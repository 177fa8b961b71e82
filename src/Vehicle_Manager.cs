/*
 * Fills the allCars array from this object's children in hierarchy order at Start. It also logs
 * the child count on every frame.
 */
using UnityEngine;

public class Vehicle_Manager : MonoBehaviour {

    public Transform[] allCars;
	// Use this for initialization
	void Start () {
        getVehicles();
       


    }
	
	// Update is called once per frame
	void Update () {
       Debug.Log(transform.childCount);
    }
    void getVehicles()
    {
        int i = 0;
        // The index guard keeps extra children out of the array. If there are fewer children than
        // slots, the remaining slots keep their previous values.
        foreach (Transform child in transform)
        {
            if (i < allCars.Length)
            {
                allCars[i] = child;
            }
            i++;
        }
    }

    /// <summary>
    /// Fills by child index with no bounds check, so allCars must have at least as many slots as
    /// there are children.
    /// </summary>
    void WithForLoop()
    {
        int n = transform.childCount;
        for (int i = 0; i < n; i++)
        {
            allCars[i] = transform.GetChild(i);
        }
    }
}
