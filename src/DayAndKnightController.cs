/*
 * Switches between day and night scenery using the static SeasMissionManager.typeMode flag, and
 * sets the scene's directional light to zero intensity at night and back to its starting intensity
 * by day.
 */
using UnityEngine;

public class DayAndKnightController : MonoBehaviour {
	public GameObject DaySet;
	public GameObject nightSet;
	private DirectionLightController directionLightCont;
	private Light directionLight;
	private float defaultIntensityVal;
	void Awake () {
		directionLightCont = FindObjectOfType<DirectionLightController>();
		directionLight = directionLightCont.transform.gameObject.GetComponent<Light>();
		// This is captured once in Awake so that daytime can restore the light after night mode
		// has set it to zero.
		defaultIntensityVal  = directionLight.intensity;
		EnableEnvironment();
	}
	
	public void EnableEnvironment(){
		if(SeasMissionManager.typeMode)
		{
			nightSet.SetActive(true);
			DaySet.SetActive(false);
			if(directionLight)
			{
				directionLight.intensity = 0f;
			}

		}
		else{
			if(directionLight)
			{
				directionLight.intensity = defaultIntensityVal;
			}
			DaySet.SetActive(true);
			nightSet.SetActive(false);

		}
	}
	void OnEnable()
	{
		EnableEnvironment();
		
		
	}
	void Start () {
	
	}
	
	void Update () {
	
	}
}
