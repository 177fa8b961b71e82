/*
 * Each frame lowers this object at one unit per second until it enters a trigger tagged ground. It
 * then plays the climb-exit animation, stops the audio and sets main_loading_ads.loadcall so the
 * menu opens directly. Two seconds later it loads mainmenu. The audio itself starts two seconds
 * after Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Soldierladder : MonoBehaviour {

   bool ground;

    Animator animator;

    public AudioClip clip;
    public AudioSource audio;

	// Use this for initialization
	void Start () {
       
        animator = GetComponent<Animator>();
        StartCoroutine(playaudio());
       
	}
	
	// Update is called once per frame
	void Update () {

        if (!ground)
        {
            transform.Translate(0, (-1 * Time.deltaTime), 0);
        }

	}

    IEnumerator playaudio()
    {
        yield return new WaitForSeconds(2.0f);
        audio.Play();
        audio.Play(44100);
       
    }
    IEnumerator gotomain()
    {
        yield return new WaitForSeconds(2.0f);
        Application.LoadLevel("mainmenu");
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ground")
        {
           
            animator.SetBool("climbexit", true);
            ground = true;
            main_loading_ads.loadcall = true;

            StartCoroutine(gotomain());

            audio.Stop();
        }
    }

}
