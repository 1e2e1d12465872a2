using System.Globalization;
using UnityEngine;

public class UIRoot : Manager<UIRoot> {
	public int dailyBonus;
	public UITextField coinsText;
	public UITextField gemsText;
	public GameObject bonusMessage;

	/// <summary>
	/// Adds the daily bonus to the coins.
	/// </summary>
	public void CollectBonus(){
		PlayerPersistentData.Instance.IncrementCurrency(PriceData.CurrencyType.FirstCurrency, dailyBonus);
		PlayerPersistentData.Instance.Save(true);
		UpdateCurrenciesItem();
	}

	/// <summary>
	/// A whole number with thousands separators, for example 12345.4 gives "12,345".
	/// </summary>
	public string FormatTextNumber(float number){
		return number.ToString("N0", CultureInfo.InvariantCulture);
	}

	public void UpdateCurrenciesItem(){
		coinsText.text = "" + PlayerPersistentData.Instance.Coins;
		gemsText.text = "" + PlayerPersistentData.Instance.Gems;
	}

	public void Show20BonusMessage(){
		bonusMessage.SetActive(true);
	}
}
