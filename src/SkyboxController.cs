using UnityEngine;

public class SkyboxController : MonoBehaviour {

	
	public Skybox	camSkyBox;
	public GameObject	skyboxObj;
	
	// Use this for initialization
	void  Start (){
		SetSkybox();
	}
	
	public void  SetSkybox (){
		Debug.Log("in Sky Box");

		if(SeasMissionManager.typeMode)
		{
			// The skybox object is shown only when typeMode is off.
			skyboxObj.SetActive(false);
		}else
		{
			skyboxObj.SetActive(true);
		}
		
	}
	
	
	// Update is called once per frame
	void  Update (){
	
	}
}
