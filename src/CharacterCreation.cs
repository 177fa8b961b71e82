/*
 * Runs a car picker over this object's child models, keeping exactly one child active at a time as
 * the current choice. Start must run before either button handler, because it builds the list the
 * handlers index into. The next and previous handlers step the index with wrap-around. _Select
 * publishes the index in a static field and swaps the car panel for the level panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterCreation : MonoBehaviour {

    public GameObject CarSelectionPanel;
    public GameObject LevelSelectionPanel;
    private List<GameObject> models;
    public int selectionIndex;
    /// <summary>
    /// Static, so the chosen index stays readable from other scripts after this panel is hidden.
    /// </summary>
    public static int carSelectionStatus;

    // Use this for initialization
    void Start () {
        selectionIndex = 0;
        models = new List<GameObject>();


        // Children are taken in hierarchy order, so index 0 is the topmost child; each one starts
        // hidden.
        foreach (Transform model in transform)
        {
            models.Add(model.gameObject);
            model.gameObject.SetActive(false);
        }

        // Needs at least one child, otherwise indexing an empty list throws here.
        models[selectionIndex].SetActive(true);
    }

    // Update is called once per frame
    void Update () {

    }


    public void NextModelSelectionButton()
    {
       
        // Steps only when the current model is active; if it was hidden elsewhere, the press does
        // nothing.
        if(models[selectionIndex].activeSelf)
        {
            // The last index wraps to 0: with 3 models, index 2 goes to 0 and index 1 goes to 2.
            if (selectionIndex == models.Count-1)
            {
                models[selectionIndex].SetActive(false);
                selectionIndex = 0;
                models[selectionIndex].SetActive(true);
            }
            else if (selectionIndex < models.Count)
            {
                models[selectionIndex].SetActive(false);
                selectionIndex++;
                models[selectionIndex].SetActive(true);
            }
        }
    }

    public void PreiousModelSelectionButton()
    {
        if (models[selectionIndex].activeSelf)
        {
            // Index 0 wraps to the last model, so with 3 models a press at 0 lands on 2.
            if (selectionIndex == 0)
            {
                models[selectionIndex].SetActive(false);
                selectionIndex = models.Count-1;
                models[selectionIndex].SetActive(true);
            }
            else if (selectionIndex > 0)
            {
                models[selectionIndex].SetActive(false);
                selectionIndex--;
                models[selectionIndex].SetActive(true);
            }
        }
    }


    public void _Select()
    {
        // Stores the index rather than the object, so readers need the same child order.
        carSelectionStatus = selectionIndex;

        CarSelectionPanel.SetActive(false);
        LevelSelectionPanel.SetActive(true);
    
        print("carSelectionStatus = " + carSelectionStatus);
    }
}
