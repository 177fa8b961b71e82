/*
 * Holds only empty Start and Update methods, so it makes no ad calls.
 */
using UnityEngine;
using admob;
public class Panelads : MonoBehaviour {

	public Panelads()
	{
		
	}

	void Start () {

		
	}


	void Update () {
		
		
	}
}
