using UnityEngine;

/// <summary>
/// The player's currencies, kept in PlayerPrefs under the currency type's name.
/// </summary>
public class PlayerPersistentData {
	public static readonly PlayerPersistentData Instance = new PlayerPersistentData();

	public int Coins { get { return PlayerPrefs.GetInt(PriceData.CurrencyType.FirstCurrency.ToString()); } }

	public int Gems { get { return PlayerPrefs.GetInt(PriceData.CurrencyType.SecondCurrency.ToString()); } }

	public void IncrementCurrency(PriceData.CurrencyType type, int amount){
		// The key is the enum's name, e.g. "FirstCurrency" for coins; an unset key counts as 0, so
		// the first add stores the amount.
		PlayerPrefs.SetInt(type.ToString(), PlayerPrefs.GetInt(type.ToString()) + amount);
	}

	public bool CanAfford(PriceData.CurrencyType type, int price){
		return PlayerPrefs.GetInt(type.ToString()) >= price;
	}

	public void Save(bool immediately){
		PlayerPrefs.Save();
	}
}
