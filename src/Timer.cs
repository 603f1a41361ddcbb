using UnityEngine;

/// <summary>
/// The match clock's object. GoldenStart is true while a golden goal decides the match.
/// </summary>
public class Timer : MonoBehaviour {

	public bool GoldenStart;

}
