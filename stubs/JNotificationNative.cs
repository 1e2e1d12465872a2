// Stand-in for the game's wrapper of the phone's native toast.
using UnityEngine;

public class JNotificationNative : MonoBehaviour {
	public void ToastMsg (string text) {
		Debug.Log("Toast: " + text);
	}
}
