using UnityEngine;

public class GoogleAch : MonoBehaviour {
	private JGameServices jgameServices;
	// Use this for initialization
	void Start () {
		jgameServices = FindObjectOfType<JGameServices>();
	}
	
	// Update is called once per frame
	void Update () {
		// Clicks are ignored entirely when no JGameServices was found at Start.
		if(jgameServices)
			ButtonClick();
	}
	
	void ButtonClick()
	{
		// Fires only on the frame the press begins while the cursor is over this button.
		if(GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
				ShowAchievementUI();
		}
	}
	
	void ShowAchievementUI()
	{
		jgameServices.showAchievementsUI();
	}
}
