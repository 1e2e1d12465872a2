/*
 * Closing the exit panel hides any banner ad, restores normal time, tells a UIIngamePage to
 * resume, and deactivates the panel 0.21 seconds later.
 */
using UnityEngine;

public class ExitPanelForEscape : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}

	void HideBannerAd(){
		
		
		if (FindObjectOfType<JAdController> ()) {
			FindObjectOfType<JAdController>().HideBanner();
		}
	}

	public void HidePage(){
	   HideBannerAd();
   		Time.timeScale = 1;
		Invoke("DisablePage",0.21f);
		if(FindObjectOfType<UIIngamePage>())
		{
			FindObjectOfType<UIIngamePage>().ResumeByExit();
		}
	}
	void DisablePage(){
		gameObject.SetActive (false);
	}

}
