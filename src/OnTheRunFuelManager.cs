using UnityEngine;

/// <summary>
/// The player's fuel, kept in PlayerPrefs.
/// </summary>
public class OnTheRunFuelManager {
	public static readonly OnTheRunFuelManager Instance = new OnTheRunFuelManager();

	public int Fuel {
		get { return PlayerPrefs.GetInt("Fuel"); }
		set { PlayerPrefs.SetInt("Fuel", value); }
	}
}
