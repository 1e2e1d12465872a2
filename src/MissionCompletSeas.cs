/*
 * Raises the stored mission number, loads the next mission from the scene's mission manager and
 * shows its description.
 */
using UnityEngine;

public class MissionCompletSeas: MonoBehaviour
{
    public UITextField missionText;

    void Start()
    {
    }

    public void SetText()
    {
        // GetInt returns 0 for a missing key, so the first call stores 1.
        PlayerPrefs.SetInt("MissionNo", PlayerPrefs.GetInt("MissionNo") +1);
        FindObjectOfType<SeasMissionManager>().GetNextMission();
        missionText.text = SeasMissionManager.MissionDes + " ";
        

    }
}
