// Stand-in for the game's wrapper of the Google Analytics service: an analytics service is not rebuilt.
using UnityEngine;

public class JGoogleAnalytics : MonoBehaviour {
	public void SendView (string screen) {
		Debug.Log("Analytics: view " + screen);
	}

	public void SetKey (string key, string value) {
		Debug.Log("Analytics: key " + key + "=" + value);
	}

	public void SendEvent (string category, string action, string label) {
		Debug.Log("Analytics: event " + category + " / " + action + " / " + label);
	}
}
