using UnityEngine;
using System.Collections;


namespace EVP
{
    using UnityEngine;
    using System.Collections;

    public class applybrakes : MonoBehaviour {

       public GameObject car;
        // Use this for initialization
        void Start () {
            StartCoroutine(stopcar());
        }
	
        // Update is called once per frame
        void Update () {
	
        }

        /// <summary>
        /// Ends after a two-second wait; the coroutine is started once, on Start.
        /// </summary>
        IEnumerator stopcar()
        {
            yield return new WaitForSeconds(2.0f);

        }
    }
}
