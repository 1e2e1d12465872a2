/*
 * Toggles between a default and a player avatar object, building the player sprite from a texture
 * passed to SetAvatar. Awake and OnEnable look up JGameServices and call NotifiMe on it.
 */
using UnityEngine;

public class GoogleAvatar : MonoBehaviour {

	public Sprite defaultAvatar;
	public Texture2D dfadf;
	private JGameServices jGameService;
	public GameObject theDefaultaavatar,thePlayerAvatar;
	public SpriteRenderer theAvatarObj;
	// Use this for initialization
	void Awake()
	{
		if(FindObjectOfType<JGameServices>())
		{
			jGameService = FindObjectOfType<JGameServices>();
			jGameService.NotifiMe();
		}
	}
	/// <summary>
	/// On first activation this runs right after Awake, so NotifiMe is called twice.
	/// </summary>
	void OnEnable()
	{
		if(jGameService)
			jGameService.NotifiMe();
		else
		{
			if(FindObjectOfType<JGameServices>())
			{
				jGameService = FindObjectOfType<JGameServices>();
				jGameService.NotifiMe();
			}
		}
	}
	public void ResetAvatar()
	{
		theDefaultaavatar.SetActive(true);
		thePlayerAvatar.SetActive(false);
	}
	public void SetAvatar(int val,Texture2D playerAvatar)
	{
		if(val==1)
		{
			theDefaultaavatar.SetActive(false);
			thePlayerAvatar.SetActive(true);
			// The sprite spans the whole texture, centred, at 100 pixels per unit, so a
			// 128-pixel-wide texture comes out 1.28 units wide.
			theAvatarObj.sprite = Sprite.Create(playerAvatar,new Rect(0,0,playerAvatar.width,playerAvatar.height),new Vector2(.5f,.5f),100);
		}else
		{
			theDefaultaavatar.SetActive(true);
			thePlayerAvatar.SetActive(false);
		}
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
