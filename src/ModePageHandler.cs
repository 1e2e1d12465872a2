/*
 * Caches the player data and data loader singletons and the start page's anchor object on Start,
 * then calls the play-button refresh every frame.
 */
using UIElements;
using UnityEngine;

public class ModePageHandler : MonoBehaviour
{
	public UIStartPage theStartPage;

	public GameObject anchorObj;

	private PlayerPersistentData persistentData;

	public UITextField amountDiamondText;

	private OnTheRunDataLoader dataLoader;

	public SpriteRenderer playButton;

	public SpriteRenderer buyButton;

	void Start()
	{
		persistentData = PlayerPersistentData.Instance;
		dataLoader = OnTheRunDataLoader.Instance;
		// Replaces any anchor set in the Inspector with the start page's own anchor.
		anchorObj = theStartPage.AnchorOffsetObj();
	}

	public void UpdatePlayButton()
	{
	}

	private void CheckForLock(int val)
	{
		amountDiamondText.text = string.Empty;
	}

	private void Update()
	{
		UpdatePlayButton();
	}
}
