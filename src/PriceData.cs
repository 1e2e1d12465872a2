public class PriceData {
	/// <summary>
	/// FirstCurrency is coins, SecondCurrency gems.
	/// </summary>
	public enum CurrencyType { FirstCurrency, SecondCurrency }
}
