using UnityEngine;

/// <summary>
/// Sits on each foot. The limits are static, so every foot shares the values the theme set.
/// </summary>
public class Shoot_trigger : MonoBehaviour {

	public static int maxPlayerHitPower;
	public static int maxShootPower;
	public static bool impulseShootEnableBool;

}
