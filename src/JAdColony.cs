/*
 * Drives AdColony ads: Initialize registers two callbacks and configures the plugin, and the play
 * methods show an ad only when AdColony reports one available for that zone. Each finished video
 * schedules LoadAd two seconds later, which re-runs Initialize. A successful reward adds its
 * amount to a private counter and a fixed 200 to the saved TotalScore.
 */
using UnityEngine;
public class JAdColony : MonoBehaviour {
	private int currency;
	// Use this for initialization
	void Start () {
	}
	public void Initialize()
	{
		Debug.Log("ITs Initializze");
		// Plain assignment replaces any earlier handler, so repeated Initialize calls from LoadAd
		// do not stack callbacks.
		AdColony.OnVideoFinished = OnVideoFinished;
		AdColony.OnV4VCResult    = OnV4VCResult;
		
		AdColony.Configure("version:1.0,store:google","YOUR_ADCOLONY_APP_ID", "YOUR_ADCOLONY_VIDEO_ZONE_ID", "YOUR_ADCOLONY_REWARD_ZONE_ID", "YOUR_ADCOLONY_VIDEO_ZONE_ID");
	}
	
	public void PlayAVideo(string zoneID)
	{
		if(AdColony.IsVideoAvailable(zoneID))
		{
			Debug.Log("Play AdColony Video");
			AdColony.ShowVideoAd(zoneID);
		}
		else
			Debug.Log("Video Not Available");
	}
	
	private void OnVideoFinished(bool ad_was_shown) {
		Debug.Log("On Video Finished");
		// Invoke finds LoadAd by its name string, so renaming that method silently stops the
		// reload.
		Invoke("LoadAd",2);
	}

	public void PlayV4VCAd(string zoneID,bool prePopup,bool postPopup)
	{
		if(AdColony.IsV4VCAvailable(zoneID))
		{
			Debug.Log("Play AdColony V4VC Ad");
			if (prePopup)
			{
				AdColony.OfferV4VC(postPopup,zoneID);
			}
			else
			{
				AdColony.ShowV4VC(postPopup,zoneID);
			}
		}
		else
			Debug.Log("V4VC Ad Not Available");
	}
	
	private void OnV4VCResult(bool success, string name, int amount)
	{
		if (success)
		{
			Debug.Log("V4VC SUCCESS: name = " + name + ", amount = " + amount);
			currency += amount;
			// A missing key reads as 0; a stored 500 becomes 700 whatever the amount was.
			PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 200);
			if (FindObjectOfType<JNotificationNative>()) {
				FindObjectOfType<JNotificationNative>().ToastMsg("You Successfully Get  200 Xp");
			}
		}
		else
		{
			Debug.LogWarning("V4VC FAILED!");
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	
	public void LoadAd()
	{
		Initialize();
	}
	public void HideAd()
	{
		PlayAVideo("YOUR_ADCOLONY_V4VC_ZONE_ID");
	}
	
	public void ShowAd()
	{
		PlayAVideo("YOUR_ADCOLONY_VIDEO_ZONE_ID");
	}
	
	public void ShowAdV()
	{
		PlayV4VCAd("YOUR_ADCOLONY_REWARD_ZONE_ID",false,false);
		
	}
}
