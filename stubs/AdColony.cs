// Stand-in for the AdColony video ad service's plugin: an ad service is not rebuilt. A configured
// zone always has a video; a video ends at once, fully watched.
using System;
using System.Collections.Generic;

public static class AdColony {
	public static Action<bool> OnVideoFinished;
	public static Action<bool, string, int> OnV4VCResult;
	private static readonly List<string> zones = new List<string>();

	public static void Configure (string appVersion, string appId, params string[] zoneIds) {
		zones.Clear();
		zones.AddRange(zoneIds);
		Console.WriteLine("AdColony: configured " + appId + " with zones " + string.Join(", ", zoneIds));
	}

	public static bool IsVideoAvailable (string zoneId) {
		return zones.Contains(zoneId);
	}

	public static bool IsV4VCAvailable (string zoneId) {
		return zones.Contains(zoneId);
	}

	public static void ShowVideoAd (string zoneId) {
		Console.WriteLine("AdColony: video of zone " + zoneId + " played");
		OnVideoFinished(true);
	}

	public static void ShowV4VC (bool postPopup, string zoneId) {
		ShowVideoAd(zoneId);
		// Every V4VC zone of this stand-in pays 1 credit.
		OnV4VCResult(true, "credit", 1);
	}

	public static void OfferV4VC (bool postPopup, string zoneId) {
		ShowV4VC(postPopup, zoneId);
	}
}
