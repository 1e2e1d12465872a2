using UnityEngine;

public class GoogleLead : MonoBehaviour {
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
		if(GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			    ShowLeaderBoardUI();
		}
	}
	
	void ShowLeaderBoardUI()
	{
		jgameServices.showLeaderBoard();
	}
}
