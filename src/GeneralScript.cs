using UnityEngine;

/// <summary>
/// Match state on the Main Camera: the opponent's score, the player's score and the theme played.
/// </summary>
public class GeneralScript : MonoBehaviour {

	public int opponentsScore;
	public static int playerScore_GenScr;
	public static int playerType;

}
