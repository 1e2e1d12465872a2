/*
 * Hides every mesh in elements, then shows one picked by the shared road work type, on start and
 * on each enable.
 */
using UnityEngine;

public class SeasRoadWork : MonoBehaviour {

	
	public GameObject[]	elements;
	
	// Use this for initialization
	void  Start (){
		SetObject();
	}
	
	void  SetObject (){
		
		for(int i=0; i < elements.Length; i++)
		{
			elements[i].GetComponent<MeshRenderer>().enabled = false;
		}
		
		if(SeasMissionManager.typeMode)
		{
			// With typeMode, type 1 shows elements[4] instead of elements[1].
			elements[SeasSceneObjectControler.roadWorkType + 3].GetComponent<MeshRenderer>().enabled = true;
		}else
		{
			elements[SeasSceneObjectControler.roadWorkType].GetComponent<MeshRenderer>().enabled = true;
		}
		

	}	
	
	void  OnEnable (){
		SetObject();
	}
}
