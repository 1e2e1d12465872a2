using UnityEngine;

public class UIIngamePage : MonoBehaviour {
	/// <summary>
	/// Lets the run that the exit panel paused go on.
	/// </summary>
	public void ResumeByExit(){
		Time.timeScale = 1;
	}
}
