/*
 * Drives a store page whose sprite slots are swapped between fuel, gem and coin pack artwork, with
 * typeofStore recording which set is shown. A buy button's release is routed by its name (Buy1 to
 * Buy3) to the purchase method for the current store type. Fuel and coin packs are paid in
 * SecondCurrency after a CanAfford check, while gem packs are passed to JInApp. Every purchase
 * path finishes by refreshing the currency display and saving player data.
 */
using UnityEngine;

public class StorePage : MonoBehaviour {
	
	/// <summary>
	/// Each sprite array below must hold at least as many entries as commonRender, since they are
	/// indexed in step with it.
	/// </summary>
	public SpriteRenderer[] commonRender;
	public Sprite[] fuelStore;
	public Sprite[] realStore;
	public Sprite[] coinsStore;
	/// <summary>
	/// Holds "Fuel", "Gems" or "Coins". It stays null until one of the setters runs, and in that
	/// state a buy press does nothing.
	/// </summary>
	string typeofStore;
	/// <summary>
	/// Reference layout size that GuiTextureSizer scales from.
	/// </summary>
	private float GUIPageWidth = 1280;
	private float GUIPageHeight = 800;
	// Use this for initialization
	
	void Start () {
	    
	}
	
	public void SetStroreFuel(){
		typeofStore = "Fuel";
		for (int i = 0; i < commonRender.Length; i++) {
			commonRender[i].sprite = fuelStore[i];	
		}
	}
	
	/// <summary>
	/// Despite its name, this loads the realStore sprites and marks the page as "Gems".
	/// </summary>
	public void SetStoreFuel(){
		typeofStore = "Gems";
		for (int i = 0; i < commonRender.Length; i++) {
			commonRender[i].sprite = realStore[i];	
		}
	}
	
	public void SetStoreCoins(){
		typeofStore = "Coins";
		for (int i = 0; i < commonRender.Length; i++) {
			commonRender[i].sprite = coinsStore[i];	
		}
	}

	// Update is called once per frame
	void Update () {
			
	}

	/// <summary>
	/// The pressed button's name picks the pack. The three checks are independent, but typeofStore
	/// holds a single value, so at most one of them runs.
	/// </summary>
	void Signal_OnBuyRelease(UIButton button)
	{
		Debug.Log("Buy Button Clikc "+button.name);
		if(typeofStore == "Fuel"){
			PurchaseFuelItem(button.name);
		}
		if(typeofStore == "Coins"){
			PurchaseCoinsItem(button.name);
		}
		if(typeofStore == "Gems"){
			PurchaseGemsItem(button.name);
		}
	}
	
	/// <summary>
	/// Each Buy button maps to the matching JInApp gem method, which is skipped when no JInApp
	/// exists in the scene.
	/// </summary>
	void PurchaseGemsItem(string buttonName){
		bool selected = false;
		switch (buttonName) {
		case "Buy1":
			if(FindObjectOfType<JInApp>()){
				FindObjectOfType<JInApp>().AddGems1();
			}
			break;
		
		case "Buy2":
			if(FindObjectOfType<JInApp>()){
				FindObjectOfType<JInApp>().AddGems2();
			}
			break;
		
		case "Buy3":
			
			if(FindObjectOfType<JInApp>()){
				FindObjectOfType<JInApp>().AddGems3();
			}
			break;
		
		}

		if(selected == false){
			Debug.Log ("Not Enough Coins");
		}
		Manager<UIRoot>.Get().UpdateCurrenciesItem();
		PlayerPersistentData.Instance.Save(true);
	
	}
	
	/// <summary>
	/// Buy1, Buy2 and Buy3 cost 20, 60 and 100 SecondCurrency and add 4, 8 and 20 fuel. A HelpPage
	/// must be in the scene, because both popups are called without a null check.
	/// </summary>
	void PurchaseFuelItem(string buttonName){
		bool selected = false;
		switch (buttonName) {
		case "Buy1":
			// Currency is deducted only after CanAfford succeeds, so a failed check changes
			// nothing.
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 20);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -20);
				OnTheRunFuelManager.Instance.Fuel+= 4;
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		case "Buy2":
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 60);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -60);
				OnTheRunFuelManager.Instance.Fuel+= 8;
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		case "Buy3":
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 100);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -100);
				OnTheRunFuelManager.Instance.Fuel+= 20;
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		}

		// Shown both when the player cannot afford the pack and when the button name matches no
		// case.
		if(selected == false){
			FindObjectOfType<HelpPage>().ShowPopUpNotEnoughGems();
		}
		Manager<UIRoot>.Get().UpdateCurrenciesItem();
		PlayerPersistentData.Instance.Save(true);
	
	}
	

	/// <summary>
	/// Buy1, Buy2 and Buy3 exchange 10, 25 and 50 SecondCurrency for 5000, 15000 and 25000
	/// FirstCurrency.
	/// </summary>
	void PurchaseCoinsItem(string buttonName){
		bool selected = false;
		switch (buttonName) {
		case "Buy1":
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 10);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -10);
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.FirstCurrency, 5000);
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		case "Buy2":
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 25);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -25);
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.FirstCurrency, 15000);
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		case "Buy3":
			
			selected = PlayerPersistentData.Instance.CanAfford(PriceData.CurrencyType.SecondCurrency, 50);
			if(selected == true){
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.SecondCurrency, -50);
				PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.FirstCurrency, 25000);
				FindObjectOfType<HelpPage>().ShowPopUpSuccess();
			}
			break;
		
		}

		if(selected == false){
			FindObjectOfType<HelpPage>().ShowPopUpNotEnoughGems();
		}
		Debug.Log ("Not Enough Coins");
		Manager<UIRoot>.Get().UpdateCurrenciesItem();
		PlayerPersistentData.Instance.Save(true);
	
	}
	
	
	
	/// <summary>
	/// Scales the texture against the 1280x800 layout; for example, a width of 640 on a
	/// 1920-pixel-wide screen gives 1920 * 0.5 = 960 pixels.
	/// </summary>
	void GuiTextureSizer(GUITexture GUITextureName, float GUITextureWidth, float GUITextureHeight){
		GUITextureName.pixelInset = new Rect(0,0, Screen.width *(GUITextureWidth/GUIPageWidth), Screen.height *(GUITextureHeight/GUIPageHeight));
	}
}
