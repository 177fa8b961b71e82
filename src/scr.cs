using UnityEngine;

public class scr : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void rateus(string url)
	{
		Application.OpenURL("market://details?id=com.melvador.mapspal");
	}
	public void more(string url)
	{
		Application.OpenURL("market://details?id=com.melvador.mapspal");
	}
}
