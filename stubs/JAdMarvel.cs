// Stand-in for the game's wrapper of the AdMarvel interstitial service: an ad service is not rebuilt.
using UnityEngine;

public class JAdMarvel : MonoBehaviour {
	public void AdMarvelShowInt () {
		Debug.Log("Ads: interstitial shown");
	}
}
