using UnityEngine;

/// <summary>
/// Sits on the tornado's particle system. OpponentSwitch(4) repeats TornadoMethod with
/// InvokeRepeating; each call plays the tornado while the static flag is raised.
/// </summary>
public class Tornado : MonoBehaviour {

	public static bool tornadoStaticBool;

	void TornadoMethod () {
		if (tornadoStaticBool) {
			GetComponent<ParticleSystem> ().Play ();
		}
	}

}
