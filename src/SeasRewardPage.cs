/*
 * Fills the reward screen after a run with distance, stored diamonds, the run's coins and a coin
 * total, shows the current "MissionNo", and then resets the diamond and per-state mission
 * counters.
 */
using UnityEngine;

public class SeasRewardPage : MonoBehaviour {

	public UITextField coinstext;
	public UITextField distancetext;
	public UITextField totalMissionText;
	public UITextField totalCoins;
	public UITextField detailInt;
	public UITextField rankingText;
	protected UIRoot uiRoot;
	protected UISharedData uiSharedData;
	
	void Start () {
	    
	}

	public void SetTexts(int coins, int distance){
		if(uiRoot == null) uiRoot = Manager<UIRoot>.Get();
		uiSharedData = uiRoot.GetComponent<UISharedData>();
		int totalCoin = PlayerPersistentData.Instance.Coins + coins;
		// If stored coins plus this run's coins is zero or less, only the run's coins are shown;
		// for example, -50 + 30 = -20 shows 30.
		if(totalCoin <= 0) totalCoin = coins;
		detailInt.text = string.Empty + uiRoot.FormatTextNumber(uiSharedData.InterfaceDistance)+"\n"+PlayerPrefs.GetInt("DiamondsCollected")+"\n"+coins.ToString()+"\n"+totalCoin+string.Empty;
		rankingText.text = string.Empty +PlayerPrefs.GetInt("MissionNo");
		// Both counters are reset only after they are displayed, so the next run starts from zero.
		SeasMissionManager.noOfMissionDoneInState = 0;
		PlayerPrefs.SetInt("DiamondsCollected",0);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
