/*
 * Shows the night object set when SeasMissionManager.typeMode is true and the day set otherwise,
 * and rechecks this on Start and on each enable.
 */
using UnityEngine;

public class DayAndKnightNormal : MonoBehaviour {
	public GameObject DaySet;
	public GameObject nightSet;
	void Start () {
		EnableEnvironment();
	}
	
	void Update () {
	
	}
	void OnEnable()
	{
		EnableEnvironment();

		
	}
	public void EnableEnvironment(){
		if(SeasMissionManager.typeMode)
		{
			nightSet.SetActive(true);
			DaySet.SetActive(false);
		}
		else{
			DaySet.SetActive(true);
			nightSet.SetActive(false);

		}
	}

}
