using UnityEngine;

public class FuelTEst : MonoBehaviour {

	// Use this for initialization
	void Start () {
	  // Test setup: adds currency on every start and saves immediately.
	  PlayerPersistentData.Instance.IncrementCurrency( PriceData.CurrencyType.FirstCurrency, 1000 );
		PlayerPersistentData.Instance.IncrementCurrency( PriceData.CurrencyType.SecondCurrency, 5011 );
						PlayerPersistentData.Instance.Save( true );
		UnityEngine.Debug.Log(PriceData.CurrencyType.SecondCurrency);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
