/*
 * Shows the static enemy count totalenemy every frame; other scripts set and lower it. After one
 * second the object tagged end is found and hidden. Once the count is zero or below and ten
 * seconds have passed, end is shown again, the UI and minimap are hidden and audio is turned off.
 * Five seconds later the level-complete panel appears.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class levelndscript : MonoBehaviour
{

    public GameObject audiosrc;
    public GameObject endpoint;
    int time1;

    public static int killedenemy;
    public static int totalenemy;

    public Text enemyleft;
    public GameObject levelcomplete;

    public GameObject ROOTUI, MINIMAP;
    GameObject CANVASmaterial;
    bool end;



    IEnumerator endPTref()
    {

        yield return new WaitForSeconds(1.0f);
        endpoint = GameObject.FindGameObjectWithTag("end");
        Debug.Log("map referecne");
        endpoint.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        StartCoroutine(endPTref());
        StartCoroutine(endcheck());


    }

    // Update is called once per frame
    void Update()
    {
        enemyleft.text = totalenemy.ToString();

        // The ten-second gate stops a count that is still zero at load from ending the level
        // early.
        if (totalenemy <= 0 && time1 == 5)
        {
            endpoint.SetActive(true);
            ROOTUI.SetActive(false);
            MINIMAP.SetActive(false);
            StartCoroutine(missionend());

           
        }
    }

    IEnumerator missionend()
    {
        audiosrc.SetActive(false);
        yield return new WaitForSeconds(5.0f);

        levelcomplete.SetActive(true);
        if (!end)
        {
           
            end = true;
        }
    }

    IEnumerator endcheck()
    {
        yield return new WaitForSeconds(10.0f);
        time1 = 5;
    }
}
