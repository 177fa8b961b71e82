/*
 * When an object tagged Player enters this trigger, turns on three assigned objects and switches
 * them off again two seconds later.
 */
using UnityEngine;
using System.Collections;

public class startjeep : MonoBehaviour {
	public GameObject strtpart;
	public GameObject strtpart2;
	public GameObject strtpart3;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			strtpart.SetActive(true);
			strtpart2.SetActive(true);
			strtpart3.SetActive(true);
			
			// Each entry starts its own timer, so re-entering within two seconds still hides them
			// when the first timer ends.
			StartCoroutine(wait());
		}
	}
	
	IEnumerator wait(){
		yield return new WaitForSeconds(2);
		strtpart.SetActive(false);
		strtpart2.SetActive(false);
		strtpart3.SetActive(false);
	}
}
