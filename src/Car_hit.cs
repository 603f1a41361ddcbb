/*
 * Reacts to a fast ball hitting the car with a hit sound and, when alarm is set, a two-second
 * siren with pulsing headlights ended by a stop chirp. The coroutine toggles alarmed, which Update
 * reads each frame to drive the pulse.
 */
using UnityEngine;
using System.Collections;

public class Car_hit : MonoBehaviour {

	public AudioSource signal;
	public AudioSource stopsignal;
	public AudioSource hitSound;

	public SpriteRenderer headlights;
	private Color currentColor;
	private bool alarmed;
	private float currentAlpha; 

	public bool alarm = true; 
	

	private float pulseSpeed = 8f;
	private float amplitude = 1f;

	// Use this for initialization
	void Start () {
		if(alarm)
		headlights.color = Color.clear;

		currentColor = Color.white;

		// Sources are taken by index from the parent hierarchy, which must hold at least three in
		// this order; the Inspector values are overwritten.
		signal = GetComponentsInParent<AudioSource>()[1];

		stopsignal = GetComponentsInParent<AudioSource>()[2];

		hitSound = GetComponentsInParent<AudioSource>()[0];
	}
	
	
	void OnCollisionEnter2D(Collision2D coll){

		if(coll.gameObject.tag == "ball")
		{
			
			// Doubled speed above 10 means speed above 5: a ball at 6 gives 12 and triggers.
			if(coll.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude * 2 > 10)
			{		

				hitSound.Play();

				// Stopping first lets a repeat hit restart the two-second siren.
				StopCoroutine("HitCorotine");
				if(alarm)
				StartCoroutine("HitCorotine");
				
			}
						   
		}
			
	}
	
	void Update(){
		if(Time.timeScale == 0)
			signal.Stop();

		if(alarmed)
		{
			// With amplitude 1 the alpha swings from 0 to 1: sin 1 gives 1 and sin -1 gives 0.
			currentAlpha = (Mathf.Sin(Time.time * pulseSpeed) + amplitude) / 2;
			currentColor.a =  currentAlpha;
			headlights.color = currentColor;
		}

	}


	IEnumerator HitCorotine(){
		
		alarmed = true;
		
		signal.Play();
		
		yield return new WaitForSeconds(2);
		
		stopsignal.Play();
		
		yield return new WaitForSeconds(0.2f);
		
		signal.Stop();
		
		headlights.color = Color.clear;
		
		alarmed = false;
		
	}

	
}
