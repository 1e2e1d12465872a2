using UnityEngine;

public class PlayerKinematics : MonoBehaviour {
	public GameObject headLight;

	/// <summary>
	/// The headlight is on in night mode only.
	/// </summary>
	public void CheckMode(){
		headLight.SetActive(SeasMissionManager.typeMode);
	}
}
