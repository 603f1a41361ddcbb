using UnityEngine;

/// <summary>
/// Shows an Android toast. Toasts must be made on the activity's UI thread, so the call is posted
/// there with runOnUiThread.
/// </summary>
public class ToastMessageScript : MonoBehaviour {

	public void showToastOnUiThread (string toastString) {
		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
		currentActivity.Call ("runOnUiThread", new AndroidJavaRunnable (() => {
			AndroidJavaClass toastClass = new AndroidJavaClass ("android.widget.Toast");
			AndroidJavaObject text = new AndroidJavaObject ("java.lang.String", toastString);
			AndroidJavaObject toast = toastClass.CallStatic<AndroidJavaObject> ("makeText", currentActivity, text, toastClass.GetStatic<int> ("LENGTH_SHORT"));
			toast.Call ("show");
		}));
	}

}
