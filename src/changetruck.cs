using UnityEngine;

/// <summary>
/// Truck picker: keeps the chosen truck number statically for Attatch_joint in the level scene.
/// </summary>
public class changetruck : MonoBehaviour {
    public static int trucknum;

    public void selecttruck(int num)
    {
        trucknum = num;
    }
}
