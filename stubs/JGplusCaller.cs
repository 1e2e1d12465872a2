// Stand-in for the game's wrapper of the native Google+ button: a social service is not rebuilt.
using UnityEngine;

public class JGplusCaller : MonoBehaviour {
	private bool created;

	// The button is made hidden.
	public void CreateGPlusButton (int x, int y) {
		created = true;
		Debug.Log("G+: button created hidden at (" + x + ", " + y + ")");
	}

	public bool IsCreated () {
		return created;
	}

	public void ShoweButtons () {
		Debug.Log("G+: button shown");
	}

	public void HideButtons () {
		Debug.Log("G+: button hidden");
	}
}
