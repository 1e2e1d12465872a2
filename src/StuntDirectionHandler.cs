using UnityEngine;

public class StuntDirectionHandler : MonoBehaviour {

	// Use this for initialization
	void  Start (){
		SetDirection();
	}
	
	void  SetDirection (){
		// Exact float comparison: a root y angle that is not exactly 0 or 180 leaves the scale
		// unchanged.
		if(transform.root.transform.localEulerAngles.y == 0)
		{
			transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,15.1f);
		}
		if(transform.root.transform.localEulerAngles.y == 180)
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
