using UnityEngine;

/// <summary>
/// Each method shows its popup; nothing here hides it again.
/// </summary>
public class HelpPage : MonoBehaviour {
	public GameObject popUpSuccess;
	public GameObject popUpNotEnoughGems;

	public void ShowPopUpSuccess(){
		popUpSuccess.SetActive(true);
	}

	public void ShowPopUpNotEnoughGems(){
		popUpNotEnoughGems.SetActive(true);
	}
}
