// Stand-in for the game's wrapper of its banner ad service: an ad service is not rebuilt.
using UnityEngine;

public class JAdController : MonoBehaviour {
	public void HideBanner () {
		Debug.Log("Ads: banner hidden");
	}
}
