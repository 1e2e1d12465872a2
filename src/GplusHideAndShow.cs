using UnityEngine;

public class GplusHideAndShow : MonoBehaviour {
	private JGplusCaller jGplusCaller;
	private JGoogleAnalytics jGoogleAnalytics;
	/// <summary>
	/// Tracks whether the buttons are currently shown; the first toggle after creation shows them.
	/// </summary>
	private bool isShown =false;
	// Use this for initialization
	void Start () {
		if(FindObjectOfType<JGplusCaller>())
			jGplusCaller = FindObjectOfType<JGplusCaller>();
		
		if(FindObjectOfType<JGoogleAnalytics>())
			jGoogleAnalytics = FindObjectOfType<JGoogleAnalytics>();
	}
	void HideAndShow()
	{
		if(isShown)
		{
			jGplusCaller.HideButtons();
			isShown=false;
		}else
		{
			jGplusCaller.ShoweButtons();
			isShown=true;
		}
	}
	// Update is called once per frame
	void Update () {
		if(GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			{
				// The first click only creates the button; later clicks toggle visibility. With
				// no JGplusCaller there is no button to create or toggle.
				if(jGplusCaller && !jGplusCaller.IsCreated())
				{
					jGplusCaller.CreateGPlusButton(13,13);
				}
				else if(jGplusCaller)
				{
					HideAndShow();
				}
				// Analytics are sent on every click, whichever branch ran.
				SendDataTypeScreen();
			}
		}
	}
	
	void SendDataTypeScreen()
	{
		if(jGoogleAnalytics)
		{
			jGoogleAnalytics.SendView(  "G+ Sign Page" );
			jGoogleAnalytics.SetKey("SCREEN","MAIN");	
			jGoogleAnalytics.SendEvent(  "Page", "Click On G+ Button", "Good Job" );
		}
	}
}
