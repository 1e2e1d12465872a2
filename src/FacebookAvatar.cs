using UnityEngine;

public class FacebookAvatar : MonoBehaviour {
	/// <summary>
	/// Captured in Awake so SetAvatar can restore the original texture after a player picture was
	/// shown.
	/// </summary>
	private Texture2D defaultAvatar;
	void Awake(){
		defaultAvatar = GetComponent<GUITexture>().texture as Texture2D;
	}
	// Use this for initialization
	void Start () {
	}
	public void SetAvatar(int val,Texture2D playerAvatar)
	{
		if(val==1)
			GetComponent<GUITexture>().texture = playerAvatar;
		else
			GetComponent<GUITexture>().texture = defaultAvatar;
	}
	// Update is called once per frame
	void Update () {
	}
}
