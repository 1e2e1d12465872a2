using UnityEngine;

public class StuntDirectionHandler : MonoBehaviour {

	// Use this for initialization
	void  Start (){
		SetDirection();
	}
	
	void  SetDirection (){
		// The root y angle is rounded to a whole degree, so that one rebuilt from a rotation a
		// little off 0 or 180 (359.9999, 179.9999) still matches.
		if(Mathf.RoundToInt(transform.root.transform.localEulerAngles.y) % 360 == 0)
		{
			transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,15.1f);
		}
		if(Mathf.RoundToInt(transform.root.transform.localEulerAngles.y) == 180)
		{
			transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,-15.1f);
		}
	}
	
	void  OnEnable (){
		SetDirection();
	}
	
	// Update is called once per frame
	void  Update (){
		// Rechecked every frame so the ramp follows a root that turns.
		SetDirection();
	}
}
