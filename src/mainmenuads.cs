using UnityEngine;
using admob;


/// <summary>
/// Holds no ad logic; only the admob using remains.
/// </summary>
public class mainmenuads : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		
	}
	
	
	void Update ()
	{
		
	}
}
