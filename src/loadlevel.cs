using UnityEngine;

public class loadlevel : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void level(string s)
    {
        // Loads by scene name; the name must be in the build settings.
        Application.LoadLevel(s);
    }
}
