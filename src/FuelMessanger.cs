/*
 * Dismisses a popup: both HideIt and the buy button signal play the exit-popup animation, then
 * deactivate the object 0.65 seconds later.
 */
using UnityEngine;

public class FuelMessanger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}


	void Signal_OnFreeRelease( UIButton button )
	{
		
		if (FindObjectOfType<JAdController> ()) {
			FindObjectOfType<JAdMarvel>().AdMarvelShowInt();


				}
	}
	public void HideIt()
	{
		transform.GetComponent<UIEnterExitAnimations>().StartEnterExitAnimationWithParameters( UIEnterExitAnimations.AnimationType.ExitPopup, 0 );
		// The delay lets the exit animation play before the object is deactivated.
		Invoke("DisableAfterSecond",0.65f);
	}
	void Signal_OnBuyRelease( UIButton button )
	{
		transform.GetComponent<UIEnterExitAnimations>().StartEnterExitAnimationWithParameters( UIEnterExitAnimations.AnimationType.ExitPopup, 0 );
		Invoke("DisableAfterSecond",0.65f);
	}
	void DisableAfterSecond(){
		gameObject.SetActive (false);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
