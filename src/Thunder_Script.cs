using UnityEngine;

/// <summary>
/// The street team's thunder; the theme switch enables it for theme 1 only.
/// </summary>
public class Thunder_Script : MonoBehaviour {

}
