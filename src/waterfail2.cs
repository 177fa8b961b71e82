using UnityEngine;
using System.Collections;

public class waterfail2 : MonoBehaviour {
	public GameObject fail;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			StartCoroutine(wait());}}
	/// <summary>
	/// The fail screen appears 2 seconds after the Player enters, with audio muted but time scale
	/// unchanged.
	/// </summary>
	IEnumerator wait(){
		yield return new WaitForSeconds(2);

		AudioListener.volume=0;
		fail.SetActive(true);
		
		
	}
}
