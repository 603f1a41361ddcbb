/*
 * Counts a goal when the ball enters this trigger. It flashes the goal indicator for 2.5 seconds,
 * plays the goal sound, raises both this trigger's score and the shared static player score, and
 * bumps a persistent goal tally.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class GoalTrigger : MonoBehaviour {
	
	public int playerScore;
	public Image goalIndicator;
	
	private AudioSource goalSound;
	
	private Color32 goalColor;
	
	void Start () {
		goalColor = new Color32(0, 255, 30, 80);
		
		goalSound = GetComponent<AudioSource>();
	}
	
	IEnumerator OnTriggerEnter2D(Collider2D other){
		
		if(other.gameObject.tag == "ball")
		{
			goalIndicator.color = goalColor;
			
			goalSound.Play();


			playerScore ++;
			
			GeneralScript.playerScore_GenScr ++;

			BombardierCounter();
			
			yield return new WaitForSeconds(2.5f);
			
			goalIndicator.color = Color.clear;
			
		}//if
		
	}//ontrigger
	

	void BombardierCounter()
	{

		int goalsCount = 0;

		// A missing or non-positive stored tally starts from 0. From 50 onward every goal calls
		// the achievement; for example, a stored 49 becomes 50 and triggers it.
		if(PlayerPrefs.GetInt("GoalsCount") > 0)
		{
			goalsCount = PlayerPrefs.GetInt("GoalsCount");
		}
		goalsCount++;

		PlayerPrefs.SetInt("GoalsCount", goalsCount);

		PlayerPrefs.Save();


		if(goalsCount >= 50)
		{
			GameObject.Find("Main Camera").GetComponent<Google_Achievements>().Achievement_Bombardier();
		}


	}

}//class
