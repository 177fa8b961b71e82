using UnityEngine;

   
   public class contact_particles : MonoBehaviour {

        public GameObject particleSystemPrefab;

        // Use this for initialization
        void Start () {
	
        }
	
        // Update is called once per frame
        void Update () {
	
        }

        void OnCollisionEnter(Collision collision)
        {

            // Loop for get all contacts in array
            foreach (ContactPoint contact in collision.contacts)
            {
              Debug.Log("contact");
              // Spawns one unrotated instance per contact point, so a collision with four contacts
              // spawns four.
              Object.Instantiate(particleSystemPrefab, contact.point, Quaternion.identity);// Collision particle
            }
        }
    }
