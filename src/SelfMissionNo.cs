/* ----------------
 * This script used for to show selfmission Number 
 * ---------------- */
using UnityEngine;

public class SelfMissionNo : MonoBehaviour {

    void Start()
    {

        // A missing MissionNo key reads as 0, showing "MISSION 0".
        GetComponent<UITextField>().text = "MISSION " + PlayerPrefs.GetInt("MissionNo") ;
    }
    void OnEnable()
    {
        GetComponent<UITextField>().text = "MISSION " + PlayerPrefs.GetInt("MissionNo");
    }
    void  Update (){
	
	}
}
