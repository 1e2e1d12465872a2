using UnityEngine;

public class StunAsset : MonoBehaviour {

	// Use this for initialization
	void  Start (){
	
	}
	
	// Update is called once per frame
	void  Update (){
	
	}
	
	
	void OnCollisionEnter  ( Collision col  ){
	Debug.Log("StunCar");
	if(col.gameObject.CompareTag("Player") || col.gameObject.CompareTag("BonusSpecialTrigger"))
	{
		// Throws if no UIRoot exists in the scene.
		FindObjectOfType<UIRoot>().Show20BonusMessage();
	}
}
}
