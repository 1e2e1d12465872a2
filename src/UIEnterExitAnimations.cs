using UnityEngine;

public class UIEnterExitAnimations : MonoBehaviour {
	public enum AnimationType { ExitPopup }

	private const float duration = 0.5f;
	private float startTime = -1;
	private Vector3 startScale;

	/// <summary>
	/// After the delay, the popup shrinks to nothing within half a second.
	/// </summary>
	public void StartEnterExitAnimationWithParameters(AnimationType type, float delay){
		startTime = Time.time + delay;
		startScale = transform.localScale;
	}

	void Update(){
		if(startTime < 0 || Time.time < startTime)
			return;
		float t = (Time.time - startTime) / duration;
		if(t >= 1){
			t = 1;
			startTime = -1;
		}
		transform.localScale = startScale * (1 - t);
	}
}
