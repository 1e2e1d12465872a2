/* -----------
 * This script used to show selfmission description 
 * ------------ */

using UnityEngine;

public class SelfMissionDescription : MonoBehaviour {

    void Start()
    {
        // Concatenation turns MissionDes into a string, and a null one into empty text.
        GetComponent<UITextField>().text = "" + SeasMissionManager.MissionDes;
	
    }
    void OnEnable()
    {
        // Re-read on every enable, so the text follows later changes.
        GetComponent<UITextField>().text = "" + SeasMissionManager.MissionDes;
    }
    void  Update (){
	
	}
}
