/*
 * Turns the ball passing a flag into a toggle: a lowered flag rises and a raised one drops, and a
 * static counter shared by all flags tracks how many are up. When the fourth rises, every tagged
 * flag is snapped back down. If the opponent's score on the Main Camera's GeneralScript is not
 * zero, it then loses a point while an offside sign and the door's goal indicator light for 1.7
 * seconds. Each flag's Start also resets all flags.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Flag_trigger : MonoBehaviour {

	private static int flagCounter;
	private bool down = false;

	public SpriteRenderer offsideSign;

	private AudioSource flagSound;

	private Color32 offsideColor;
	private Color32 offsideSignColor;

	// Use this for initialization
	void Start () {
		offsideColor = new Color32(255,255,0,80);
		offsideSignColor = new Color32(255,255,255,120);

		ResetFlagsNOW();

		flagSound = gameObject.GetComponentInParent<AudioSource>();


		}


	void OnTriggerEnter2D(Collider2D other){


		if(flagCounter < 0 || flagCounter > 4)
		{
			ResetFlagsNOW();
			Debug.LogError("flagCounter was -minus, or bigger than 4 (fixed)");
		}
		
		else if(flagCounter < 4)
		if(other.gameObject.tag == "ball")
		{
			if(!down)
			{
				down = true;
				flagCounter ++;

				// The higher pitch marks raising and the 0.2 below marks lowering.
				flagSound.pitch = 0.7f;

				flagSound.Play();

				if(flagCounter == 4)
				{
					// Resetting first zeroes the counter and lowers all flags before the penalty.
					ResetFlagsNOW();
					
					if(GameObject.Find("Main Camera").GetComponent<GeneralScript>().opponentsScore != 0)
					{
						GameObject.Find("Main Camera").GetComponent<GeneralScript>().opponentsScore--;

						GameObject.Find("Ball_Spawner").GetComponent<AudioSource>().Play();
						
						StartCoroutine(OffsideSignShow());
						
						
						
					}
				}
			
				else
					StartCoroutine("FlagShow", 0.015f);

			

			}
			else if(down)
			{
				down = false;
				flagCounter --;
				StartCoroutine(FlagHide(0.015f));

				flagSound.pitch = 0.2f;
				flagSound.Play();
			}
	
		}
			

	}

	public void ResetFlagsNOW()
	{
		flagCounter = 0;
		FlagsReset();


		
	}

	/// <summary>
	/// Rotates in 10-degree steps to plus or minus 90, nine steps with a wait after each, about
	/// 0.135 s at 0.015; flipX picks the sign. It is started by name so FlagsReset can stop it by
	/// name.
	/// </summary>
	IEnumerator FlagShow(float seconds)
	{
	
		int a = 0;
		
		if(gameObject.GetComponent<SpriteRenderer>().flipX)
		{		
			do{
				a -= 10;
				gameObject.transform.eulerAngles = new Vector3(0,0, a);
				yield return new WaitForSeconds(seconds);
			}
			while(a > -90);
		}
		
		else
		{
			do{
				a += 10;
				gameObject.transform.eulerAngles = new Vector3(0,0, a);
				yield return new WaitForSeconds(seconds);
			}
			while(a < 90);
			

			
		}
		

		
	}

	IEnumerator FlagHide(float seconds)
	{

		if(gameObject.GetComponent<SpriteRenderer>().flipX)
		{
			int a = -90;
			do{
				a += 10;
				gameObject.transform.eulerAngles = new Vector3(0,0, a);
				yield return new WaitForSeconds(seconds);
			}
			while(a < 0);
		}
		
		else
		{
			int a = 90;
			do{
				a -= 10;
				gameObject.transform.eulerAngles = new Vector3(0,0, a);
				yield return new WaitForSeconds(seconds);
			}
			while(a > 0);
		}

	
	}

	/// <summary>
	/// Lowers each flag-tagged object without waiting, so only the final rotation of 0 shows;
	/// stopping FlagShow first keeps a running raise from undoing it.
	/// </summary>
	void FlagsReset()
	{
		foreach(GameObject flag in GameObject.FindGameObjectsWithTag("flag"))
		{
		
		flag.GetComponent<Flag_trigger>().down = false;
		flag.GetComponent<Flag_trigger>().StopCoroutine("FlagShow");
		
		if(flag.GetComponent<SpriteRenderer>().flipX)
		{
			int a = -90;
			do{
				a += 10;
				flag.transform.eulerAngles = new Vector3(0,0, a);
			}
			while(a < 0);
		}
		
		else
		{
			int a = 90;
			do{
				a -= 10;
				flag.transform.eulerAngles = new Vector3(0,0, a);
			}
			while(a > 0);
		}

		
		}
	
	}

	IEnumerator OffsideSignShow(){
		
		// A Color32 alpha of 80 is about a third opaque.
		GameObject.Find("DOOR").GetComponent<GoalTrigger>().goalIndicator.color = offsideColor;


		offsideSign.color = offsideSignColor;
		
		yield return new WaitForSeconds(1.7f);

		offsideSign.color = Color.clear;

		GameObject.Find("DOOR").GetComponent<GoalTrigger>().goalIndicator.color = Color.clear;

		
		
	}


}//class
