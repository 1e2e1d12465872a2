/*
 * Closing resumes game time, asks any UIRoot to collect the bonus, and deactivates the panel 0.21
 * seconds later.
 */
using UnityEngine;

public class DailyBonusPanel : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}

	public void HidePage(){
		Time.timeScale = 1;
		Invoke("DisablePage",0.21f);
		if (FindObjectOfType<UIRoot> ()) {
			FindObjectOfType<UIRoot>().CollectBonus();
		}
	}
	void DisablePage(){
		gameObject.SetActive (false);
	}

}
