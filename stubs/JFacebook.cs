// Stand-in for the game's wrapper of the Facebook service: a social service is not rebuilt.
using UnityEngine;

public class JFacebook : MonoBehaviour {
	public void Post () {
		Debug.Log("Facebook: post shared");
	}
}
