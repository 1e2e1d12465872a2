/*
 * On hide, forwards to the scene's reward bar when one exists.
 */
using UnityEngine;

public class OnCallengePanel: MonoBehaviour
{
	void Start()
	{
	
	}

	void Update() 
	{
	}

	public void OnHidePage()
	{
		if (FindObjectOfType<UIRewardBar>())
			FindObjectOfType<UIRewardBar>().OkChallengeL();
	}
}
