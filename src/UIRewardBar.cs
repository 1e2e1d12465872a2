using UnityEngine;

public class UIRewardBar : MonoBehaviour {
	/// <summary>
	/// Closes the challenge panel.
	/// </summary>
	public void OkChallengeL(){
		if(FindObjectOfType<OnCallengePanel>())
			FindObjectOfType<OnCallengePanel>().gameObject.SetActive(false);
	}
}
