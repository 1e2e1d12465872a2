/*
 * Selects the current mission from the stored "MissionNo" number and publishes it through static
 * fields that any script can read: a type key, a target value, two description strings and a mode
 * flag. Awake finds the skybox controller and the player, resets the per-state counter, makes sure
 * "MissionNo" is at least 1, and then calls SetMission. SetMission and GetNextMission share the
 * same table of 18 fixed missions, and any other number falls through to ChooseRandomMission.
 * After a mission is chosen, both methods refresh the skybox, let the player re-check its mode,
 * and call EnableEnvironment on every day/night component in the scene. Only SetMission clears
 * isMissionDone.
 */
using UnityEngine;
using UnityEngine.UI;

public class SeasMissionManager : MonoBehaviour {
	/// <summary>
	/// Set to true or false by each fixed mission entry. ChooseRandomMission never assigns it, so a
	/// random mission keeps whatever value the previous selection left.
	/// </summary>
	public static bool typeMode;
	public TextMesh inAppTextField;
	/// <summary>
	/// Reset to false every time SetMission runs.
	/// </summary>
	public static bool isMissionDone = false;
	public static string titleInGameDes;
	
	/// <summary>
	/// Set to zero here in Awake and again by SeasRewardPage.SetTexts when the reward screen is
	/// filled.
	/// </summary>
	public static int noOfMissionDoneInState;
	
	public PlayerKinematics thePlayer;
	GameObject rootObj;
	SkyboxController skyController;
	/// <summary>
	/// Target amount for the current mission. Its unit depends on missionType; for example,
	/// "Distance" appends "M" to give metres.
	/// </summary>
	public static int missionValue;
	/// <summary>
	/// Long description of the mission; SetMissionText copies it onto the TextMesh.
	/// </summary>
	public static string MissionDes;
	public static string missionType;
	public static int missionCompleted;
	
	
	/// <summary>
	/// Awake runs on every scene object before any Start, so the static mission fields are filled
	/// before other scripts reach their Start. A SkyboxController must exist in the scene, because
	/// SetMission calls it without a null check.
	/// </summary>
	void Awake(){
		skyController = FindObjectOfType<SkyboxController>();
		// Both lookups are tested first, because FindChild returns null when "Player" is missing
		// and GetComponent would then throw.
		if(GameObject.Find("Root") && GameObject.Find("Root").transform.FindChild("Player")){
			thePlayer = GameObject.Find("Root").transform.FindChild("Player").GetComponent<PlayerKinematics>();
		}
		noOfMissionDoneInState = 0;
		// PlayerPrefs.GetInt returns 0 for a key that has never been written. On a first run it
		// stores 1, so the switch picks fixed mission 1 rather than the random default.
		if(PlayerPrefs.GetInt("MissionNo") <= 0){
			PlayerPrefs.SetInt("MissionNo",1);
		}
		SetMission();
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Shows the mission text only when a TextMesh is assigned. Setting sortingOrder to 3 draws it
	/// above renderers with a lower order in the same sorting layer.
	/// </summary>
	void SetMissionText(){
		if(inAppTextField){
			inAppTextField.text = MissionDes;
			inAppTextField.GetComponent<Renderer>().sortingOrder = 3;
		}
	}
	
	/// <summary>
	/// Leaves "MissionNo" unchanged and reads the stored number itself, so whatever advances the
	/// key has to do so before calling this. Unlike SetMission, it does not reset isMissionDone.
	/// </summary>
	public void GetNextMission(){
		// Cases 1 to 18 are fixed missions. Zero, negative numbers and anything above 18 go to the
		// default case; for example, MissionNo 19 produces a random mission.
		switch(PlayerPrefs.GetInt("MissionNo")){
			// titleInGameDes is assigned twice and the second value wins, here "REACH DISTANCE
			// 1000". Entries 5, 8, 15 and 17 assign only the short title.
			case 1:
			missionType = "Distance";
			titleInGameDes = "DISTANCE";
			missionValue = 1000;
			// With missionValue 1000 this concatenates to "COMPLETE DISTANCE 1000M".
			MissionDes = "COMPLETE DISTANCE "+missionValue+"M";
			titleInGameDes = "REACH DISTANCE "+missionValue;
			typeMode = false;
			break;
			case 2:
			missionType = "Coins";
			titleInGameDes = "COINS";
			missionValue = 500;
			MissionDes = "COLLECT COINS "+missionValue ;
			titleInGameDes = "COLLECT "+missionValue+" COINS";
			typeMode = true;
			break;
			case 3:
			missionType = "TruboCollection";
			missionValue = 12;
			titleInGameDes = "COLLECT GAS";
			MissionDes = "COLLECT GAS POWER "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" GAS";
			typeMode = false;
			break;
			case 4:
			missionType = "SpecialVehicle1";
			titleInGameDes = "SPECIAL BIKE";
			missionValue = 8;
			MissionDes = "COLLECT SPECIAL BIKE - "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" SPECIAL BIKE";
			typeMode = false;
			break;
			case 5:
			missionType = "CheckPoint";
			missionValue = 5;
			titleInGameDes = "CHECKPOINT ";
			MissionDes = "REACH "+missionValue+" CheckPoint ";
			typeMode = true;
			break;
			case 6:
			missionType = "Coins";
			titleInGameDes = "COINS";
			missionValue = 1000;
			MissionDes = "COLLECT COINS "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" COINS";
			typeMode = false;
			break;
			case 7:
			missionType = "SpecialVehicle2";
			titleInGameDes = "SPECIAL BIKE";
			missionValue = 10;
			MissionDes = "COLLECT SPECIAL BIKE - "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" SPECIAL BIKE";
			typeMode = false;
			break;
			case 8:
			missionType = "Distance";
			titleInGameDes = "DISTANCE";
			missionValue = 1500;
			MissionDes = "COMPLETE DISTANCE "+missionValue+"M";
			typeMode = true;
			break;
			case 9:
			missionType = "Coins";
			missionValue = 1500;
			MissionDes = "COLLECT COINS "+missionValue;
			titleInGameDes = "COINS";
			titleInGameDes = "COLLECT "+missionValue+" COINS";
			typeMode = false;
			break;
			case 10:
			missionType = "TruboCollection";
			missionValue = 12;
			titleInGameDes = "COLLECT GAS";
			MissionDes = "COLLECT GAS POWER"+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" GAS";
			typeMode = false;
			break;
			case 11:
			missionType = "Coins";
			missionValue = 2500;
			titleInGameDes = "COINS";
			MissionDes = "COLLECT COINS "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" COINS";
			typeMode = false;
			break;
			case 12:
			missionType = "SpecialVehicle1";
			titleInGameDes = "SPECIAL BIKE";
			missionValue = 12;
			MissionDes = "COLLECT SPECIAL VEHICLE "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" SPECIAL BIKE";
			typeMode = false;
			break;
			case 13:
			missionType = "Coins";
			titleInGameDes = "COINS";
			missionValue = 2000;
			MissionDes = "COLLECT COINS "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" COINS";
			typeMode = false;
			break;
			case 14:
			missionType = "SpecialVehicle2";
			missionValue = 12;
			titleInGameDes = "SPECIAL BIKE";
			MissionDes = "COLLECT SPECIAL VEHICLE "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" SPECIAL BIKE";
			typeMode = true;
			break;
			case 15:
			missionType = "CheckPoint";
			titleInGameDes = "CHECKPOINT";
			missionValue = 4;
			MissionDes = "REACH "+missionValue+" CheckPoint ";
			typeMode = false;
			break;	
			case 16:
			missionType = "SpecialVehicle2";
			missionValue = 6;
			titleInGameDes = "SPECIAL BIKE";
			MissionDes = "COLLECT SPECIAL VEHICLE "+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" SPECIAL BIKE";
			typeMode = false;
			break;
			case 17:
			missionType = "CheckPoint";
			missionValue = 12;
			titleInGameDes = "CHECKPOINT";
			MissionDes = "REACH "+missionValue+" CheckPoint ";
			typeMode = true;
			break;							
			case 18:
			missionType = "TruboCollection";
			missionValue = 20;
			titleInGameDes = "COLLECT GAS";
			MissionDes = "COLLECT GAS POWER"+missionValue;
			titleInGameDes = "COLLECT "+missionValue+" GAS";
			typeMode = false;
			break;
			// Reached for any number outside 1 to 18; ChooseRandomMission fills every field except
			// typeMode.
			default:
			ChooseRandomMission ();
			break;
		}
		// These calls run after the switch, so anything in them that reads the static mission
		// fields sees the newly chosen mission.
		skyController.SetSkybox();
		// Looks up the player again if Awake did not find it, for example when the player object
		// appears later.
		if(!thePlayer && GameObject.Find("Root") && GameObject.Find("Root").transform.FindChild("Player")){
			thePlayer = GameObject.Find("Root").transform.FindChild("Player").GetComponent<PlayerKinematics>();
		}
		if(thePlayer){
			thePlayer.CheckMode();
		}
		// FindObjectsOfType returns only active objects. If none are found the array is empty and
		// the loop does nothing.
		DayAndKnightController[] day = FindObjectsOfType<DayAndKnightController>();
		for (int i = 0; i < day.Length; i++) {
			day[i].EnableEnvironment();
		}
		DayAndKnightNormal[] day1 = FindObjectsOfType<DayAndKnightNormal>();
		for (int i = 0; i < day1.Length; i++) {
			day1[i].EnableEnvironment();
		}
	}
	
	/// <summary>
	/// Awake calls this once; it applies the same table as GetNextMission and also marks the new
	/// mission as not done.
	/// </summary>
	public void SetMission () {
		// Same mapping as GetNextMission: 1 to 18 are fixed entries and every other value selects
		// a random mission.
		switch (PlayerPrefs.GetInt ("MissionNo")) {
			case 1:
				missionType = "Distance";
				titleInGameDes = "DISTANCE";
				missionValue = 1000;
				MissionDes = "COMPLETE DISTANCE " + missionValue + "M";
				titleInGameDes = "REACH DISTANCE " + missionValue;
				typeMode = false;
				break;
			case 2:
				missionType = "Coins";
				titleInGameDes = "COINS";
				missionValue = 500;
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				typeMode = true;
				break;
			case 3:
				missionType = "TruboCollection";
				missionValue = 12;
				titleInGameDes = "COLLECT GAS";
				MissionDes = "COLLECT GAS POWER " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " GAS";
				typeMode = false;
				break;
			case 4:
				missionType = "SpecialVehicle1";
				titleInGameDes = "SPECIAL BIKE";
				missionValue = 8;
				MissionDes = "COLLECT SPECIAL BIKE - " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				typeMode = false;
				break;
			case 5:
				missionType = "CheckPoint";
				missionValue = 5;
				titleInGameDes = "CHECKPOINT ";
				MissionDes = "REACH " + missionValue + " CheckPoint ";
				typeMode = true;
				break;
			case 6:
				missionType = "Coins";
				titleInGameDes = "COINS";
				missionValue = 1000;
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				typeMode = false;
				break;
			case 7:
				missionType = "SpecialVehicle2";
				titleInGameDes = "SPECIAL BIKE";
				missionValue = 10;
				MissionDes = "COLLECT SPECIAL BIKE - " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				typeMode = false;
				break;
			case 8:
				missionType = "Distance";
				titleInGameDes = "DISTANCE";
				missionValue = 1500;
				MissionDes = "COMPLETE DISTANCE " + missionValue + "M";
				typeMode = true;
				break;
			case 9:
				missionType = "Coins";
				missionValue = 1500;
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COINS";
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				typeMode = false;
				break;
			case 10:
				missionType = "TruboCollection";
				missionValue = 12;
				titleInGameDes = "COLLECT GAS";
				MissionDes = "COLLECT GAS POWER" + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " GAS";
				typeMode = false;
				break;
			case 11:
				missionType = "Coins";
				missionValue = 2500;
				titleInGameDes = "COINS";
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				typeMode = false;
				break;
			case 12:
				missionType = "SpecialVehicle1";
				titleInGameDes = "SPECIAL BIKE";
				missionValue = 12;
				MissionDes = "COLLECT SPECIAL VEHICLE " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				typeMode = false;
				break;
			case 13:
				missionType = "Coins";
				titleInGameDes = "COINS";
				missionValue = 2000;
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				typeMode = false;
				break;
			case 14:
				missionType = "SpecialVehicle2";
				missionValue = 12;
				titleInGameDes = "SPECIAL BIKE";
				MissionDes = "COLLECT SPECIAL VEHICLE " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				typeMode = true;
				break;
			case 15:
				missionType = "CheckPoint";
				titleInGameDes = "CHECKPOINT";
				missionValue = 4;
				MissionDes = "REACH " + missionValue + " CheckPoint ";
				typeMode = false;
				break;
			case 16:
				missionType = "SpecialVehicle2";
				missionValue = 6;
				titleInGameDes = "SPECIAL BIKE";
				MissionDes = "COLLECT SPECIAL VEHICLE " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				typeMode = false;
				break;
			case 17:
				missionType = "CheckPoint";
				missionValue = 12;
				titleInGameDes = "CHECKPOINT";
				MissionDes = "REACH " + missionValue + " CheckPoint ";
				typeMode = true;
				break;
			case 18:
				missionType = "TruboCollection";
				missionValue = 20;
				titleInGameDes = "COLLECT GAS";
				MissionDes = "COLLECT GAS POWER" + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " GAS";
				typeMode = false;
				break;
			default:
				ChooseRandomMission ();
				break;
		}
		// Cleared after the fields are filled, so the freshly selected mission always starts out
		// not done.
		isMissionDone = false;
		skyController.SetSkybox ();
		// Retries the player lookup in case Awake ran before "Root/Player" existed. If it is still
		// missing, CheckMode is skipped.
		if (!thePlayer && GameObject.Find ("Root") && GameObject.Find ("Root").transform.FindChild ("Player")) {
			thePlayer = GameObject.Find ("Root").transform.FindChild ("Player").GetComponent<PlayerKinematics> ();
		}
		if (thePlayer) {
			thePlayer.CheckMode ();
		}
		DayAndKnightController[] day = FindObjectsOfType<DayAndKnightController> ();
		for (int i = 0; i < day.Length; i++) {
			day [i].EnableEnvironment ();
		}
		DayAndKnightNormal[] day1 = FindObjectsOfType<DayAndKnightNormal> ();
		for (int i = 0; i < day1.Length; i++) {
			day1 [i].EnableEnvironment ();
		}
	}
	
	
	
	/// <summary>
	/// Random.Range with integer arguments excludes the upper bound, so each of the seven cases 0
	/// to 6 is equally likely. Because cases 1 and 6 both produce Coins, a coin mission comes up 2
	/// times in 7.
	/// </summary>
	void ChooseRandomMission(){
		switch (Random.Range (0, 7)) {
			case 0:
				missionType = "Distance";
				// Gives a target from 2000 to 14999 metres; for example, 7350 yields "COMPLETE
				// DISTANCE 7350M".
				missionValue = Random.Range (2000, 15000);
				titleInGameDes = "DISTANCE";
				MissionDes = "COMPLETE DISTANCE " + missionValue + "M";
				titleInGameDes = "REACH DISTANCE " + missionValue;
				break;
                
			case 1:
				missionType = "Coins";
				titleInGameDes = "COINS";
				missionValue = Random.Range (2000, 5000);
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				break;
                
			case 2:
				missionType = "TruboCollection";
				titleInGameDes = "COLLECT GAS";
				// Upper bound excluded, so the target falls between 20 and 54.
				missionValue = Random.Range (20, 55);
				MissionDes = "COLLECT GAS POWER" + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " GAS";
				break;
               
			case 3:
				missionType = "SpecialVehicle1";
				// Both special-vehicle cases draw from 12 to 29, differing only in the type key.
				missionValue = Random.Range (12, 30);
				titleInGameDes = "SPECIAL BIKE";
				MissionDes = "COLLECT SPECIAL BIKE - " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				break;
                
			case 4:
				missionType = "SpecialVehicle2";
				missionValue = Random.Range (12, 30);
				titleInGameDes = "SPECIAL BIKE";
				MissionDes = "COLLECT SPECIAL BIKE - " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " SPECIAL BIKE";
				break;
                
			case 5:
				missionType = "CheckPoint";
				// Checkpoint targets fall between 25 and 39.
				missionValue = Random.Range (25, 40);
				titleInGameDes = "CHECKPOINT";
				MissionDes = "REACH " + missionValue + " CheckPoint ";
				break;
                
			case 6:
				missionType = "Coins";
				titleInGameDes = "COINS";
				// A narrower coin band than case 1, from 2500 to 3499.
				missionValue = Random.Range (2500, 3500);
				MissionDes = "COLLECT COINS " + missionValue;
				titleInGameDes = "COLLECT " + missionValue + " COINS";
				break;
		}
	}
	// Update is called once per frame
	void Update () {
			
			
	}
}
