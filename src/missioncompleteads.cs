/*
 * Has empty Start and Update methods and makes no ad calls.
 */
using UnityEngine;
using admob;


public class missioncompleteads : MonoBehaviour {

	public missioncompleteads()
	{
		
	}

	void Start () {

		
	}

	void Update () {

		
	}
}
