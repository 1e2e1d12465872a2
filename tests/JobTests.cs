/*
 * Runs the game's jobs end to end. A test loads the scene with Run(), drives it with text commands
 * (call, click, move, wait, show), then checks object states, PlayerPrefs, static manager fields
 * and the captured console output. Every test shares these statics, so the assembly turns off
 * parallel runs and the constructor clears stored prefs, screen size and Play Games sign-in before
 * each test. Run captures Console.Out only while its commands run, so logs from ads, billing,
 * analytics and services can be asserted. Small helpers find objects by name and read their
 * components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The jobs of shared/jobs.md, each through the example's scene and commands, on a fresh start.
/// </summary>
public class JobTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every one. Without it, prefs,
	/// sign-in or a screen size left by an earlier test would leak into the next. Time.timeScale is
	/// not reset here, so each test that changes it ends with it at 1.
	/// </summary>
	public JobTests () {
		PlayerPrefs.values.Clear();
		Screen.width = 1280;
		Screen.height = 800;
		if (PlayGamesService.IsSignedIn) {
			PlayGamesService.SignOut();
		}
	}

	// Runs the example's commands (none: loads the scene) and returns what they printed.
	private static string Run (params string[] lines) {
		// Console.Out is swapped for a StringWriter and restored in finally, so a command that
		// throws still leaves the console as it was. Commands run in the given order on whatever
		// scene is loaded, and only a call with no lines loads the scene.
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try {
			if (lines.Length == 0) {
				Scene.Load();
			}
			foreach (string line in lines) {
				Commands.Run(line);
			}
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	private static GameObject Obj (string name) {
		// First throws when no object has the name; with duplicate names, the earliest in
		// Host.Objects wins.
		return Host.Objects.First(go => go.name == name);
	}

	private static T Get<T> (string name) {
		return Obj(name).GetComponent<T>();
	}

	private static bool Active (string name) {
		// activeSelf is the object's own flag, so a child reads active even under an inactive
		// parent.
		return Obj(name).activeSelf;
	}

	private static string Text (string name) {
		return Get<UITextField>(name).text;
	}

	private static int Count (string text, string part) {
		// Regex.Escape makes characters such as + match literally; matches are counted without
		// overlap.
		return Regex.Matches(text, Regex.Escape(part)).Count;
	}

	[Fact]
	public void MissionSetUp () {
		Run();
		Assert.Equal(1, PlayerPrefs.GetInt("MissionNo"));
		// The tuple compares type, value, description and mode together; mission 1 is a day
		// mission.
		Assert.Equal(("Distance", 1000, "COMPLETE DISTANCE 1000M", false), (SeasMissionManager.missionType, SeasMissionManager.missionValue, SeasMissionManager.MissionDes, SeasMissionManager.typeMode));
		Assert.Equal("MISSION 1", Text("MissionNo"));
		Assert.Equal("COMPLETE DISTANCE 1000M", Text("MissionDescription"));
		Assert.True(Active("DayScenery") && Active("DayProps") && Active("SkyDome"));
		Assert.False(Active("NightScenery") || Active("HeadLight"));
	}

	[Fact]
	public void NextMission () {
		Run();
		Run("call MissionComplete MissionCompletSeas.SetText");
		Assert.Equal(2, PlayerPrefs.GetInt("MissionNo"));
		Assert.Equal("COLLECT COINS 500 ", Text("MissionComplete"));
		Assert.True(SeasMissionManager.typeMode && Active("NightScenery") && Active("NightProps"));
	}

	[Fact]
	public void MissionTableAndRandomMissions () {
		// A stored mission number below 1 is brought back to 1 when the scene loads.
		PlayerPrefs.SetInt("MissionNo", -3);
		Run();
		Assert.Equal(1, PlayerPrefs.GetInt("MissionNo"));
		int[] nights = { 2, 5, 8, 14, 17 };
		// Each completion moves one mission on, so n is the mission now loaded; from 2 to 18, only
		// the listed numbers are night missions.
		for (int n = 2; n <= 18; n++) {
			Run("call MissionComplete MissionCompletSeas.SetText");
			Assert.Equal(nights.Contains(n), SeasMissionManager.typeMode);
			Assert.Equal(nights.Contains(n), Active("NightScenery"));
		}
		Dictionary<string, (int min, int max, string description)> kinds = new Dictionary<string, (int, int, string)> {
			{ "Distance", (2000, 15000, "COMPLETE DISTANCE {0}M") },
			{ "Coins", (2000, 5000, "COLLECT COINS {0}") },
			{ "TruboCollection", (20, 55, "COLLECT GAS POWER{0}") },
			{ "SpecialVehicle1", (12, 30, "COLLECT SPECIAL BIKE - {0}") },
			{ "SpecialVehicle2", (12, 30, "COLLECT SPECIAL BIKE - {0}") },
			{ "CheckPoint", (25, 40, "REACH {0} CheckPoint ") },
		};
		// From mission 19 on, the value must lie in the kind's range with the upper bound left
		// out. The text is the kind's format plus one trailing space.
		for (int i = 0; i < 200; i++) {
			Run("call MissionComplete MissionCompletSeas.SetText");
			var kind = kinds[SeasMissionManager.missionType];
			Assert.InRange(SeasMissionManager.missionValue, kind.min, kind.max - 1);
			Assert.Equal(string.Format(kind.description, SeasMissionManager.missionValue) + " ", Text("MissionComplete"));
		}
		// 1 + 17 + 200 completions = 218.
		Assert.Equal(218, PlayerPrefs.GetInt("MissionNo"));
	}

	[Fact]
	public void DayAndNightScenery () {
		Run();
		// RoadWork is switched off and on so it picks up the new mission's mode. Mission 2 is a
		// night one: the light goes to 0, and of RoadWork0 to RoadWork5 only RoadWork3 renders.
		Run("call MissionComplete MissionCompletSeas.SetText", "call RoadWork GameObject.SetActive false", "call RoadWork GameObject.SetActive true");
		Assert.Equal(0, Get<Light>("Directional Light").intensity);
		Assert.False(Active("DayScenery") || Active("DayProps") || Active("SkyDome"));
		Assert.True(Active("HeadLight"));
		Assert.Equal(new[] { false, false, false, true, false, false }, Enumerable.Range(0, 6).Select(i => Get<MeshRenderer>("RoadWork" + i).enabled));
		// Mission 3 is a day mission: the light returns to 0.8, RoadWork0 renders again and
		// RoadWork3 does not.
		Run("call MissionComplete MissionCompletSeas.SetText", "call RoadWork GameObject.SetActive false", "call RoadWork GameObject.SetActive true");
		Assert.Equal(0.8f, Get<Light>("Directional Light").intensity);
		Assert.True(Active("DayScenery") && Active("DayProps") && Active("SkyDome"));
		Assert.False(Active("NightScenery") || Active("HeadLight"));
		Assert.True(Get<MeshRenderer>("RoadWork0").enabled);
		Assert.False(Get<MeshRenderer>("RoadWork3").enabled);
		// Setting typeMode directly and toggling Environment shows the scenery follows the flag
		// itself, not only a mission change.
		SeasMissionManager.typeMode = true;
		Run("call Environment GameObject.SetActive false", "call Environment GameObject.SetActive true");
		Assert.True(Active("NightScenery") && !Active("DayScenery"));
	}

	[Fact]
	public void StoreBuysFuelAndCoinsForGems () {
		Run();
		// Gems start at 5011: fuel Buy2 costs 60, leaving 4951, and sets fuel to 8; the button's
		// sprite is named after its pack.
		Run("call Store StorePage.SetStroreFuel", "click Buy2");
		Assert.Equal("fuel2", Get<SpriteRenderer>("Buy2").sprite.name);
		Assert.Equal((4951, 8), (PlayerPersistentData.Instance.Gems, OnTheRunFuelManager.Instance.Fuel));
		Assert.True(Active("PopUpSuccess"));
		Run("call Store StorePage.SetStoreFuel");
		Assert.Equal("gems3", Get<SpriteRenderer>("Buy3").sprite.name);
		// Coins Buy3 costs 50 gems (4951 to 4901) and adds 25000 coins to the starting 1000.
		Run("call Store StorePage.SetStoreCoins", "click Buy3");
		Assert.Equal("coins1", Get<SpriteRenderer>("Buy1").sprite.name);
		Assert.Equal((4901, 26000), (PlayerPersistentData.Instance.Gems, PlayerPersistentData.Instance.Coins));
		Assert.Equal(("26000", "4901"), (Text("CoinsText"), Text("GemsText")));
		Assert.False(Active("PopUpNotEnoughGems"));
	}

	[Fact]
	public void StorePricesAtTheEdge () {
		Run();
		PlayerPrefs.SetInt("SecondCurrency", 100);
		// A balance of exactly 100 buys fuel Buy3, leaving 0 gems and fuel 20, with no warning.
		Run("call Store StorePage.SetStroreFuel", "click Buy3");
		Assert.Equal((0, 20), (PlayerPersistentData.Instance.Gems, OnTheRunFuelManager.Instance.Fuel));
		Assert.False(Active("PopUpNotEnoughGems"));
		PlayerPrefs.SetInt("SecondCurrency", 9);
		// With 9 gems, coins Buy1 changes nothing and opens the not-enough-gems popup.
		Run("call Store StorePage.SetStoreCoins", "click Buy1");
		Assert.Equal((9, 1000), (PlayerPersistentData.Instance.Gems, PlayerPersistentData.Instance.Coins));
		Assert.True(Active("PopUpNotEnoughGems"));
		// The popup is closed first so the next check sees it reopen.
		Obj("PopUpNotEnoughGems").SetActive(false);
		PlayerPrefs.SetInt("SecondCurrency", 500);
		// Renamed to Buy9, the button charges nothing when clicked yet still shows the popup.
		Obj("Buy3").name = "Buy9";
		Run("click Buy9");
		Assert.Equal((500, 1000), (PlayerPersistentData.Instance.Gems, PlayerPersistentData.Instance.Coins));
		Assert.True(Active("PopUpNotEnoughGems"));
	}

	[Fact]
	public void InAppPurchasesAreNotPaid () {
		Assert.Contains("Billing: set up", Run());
		// Each in-app product reports not paid, and gems and coins stay at the starting 5011 and
		// 1000.
		string output = Run("call Store StorePage.SetStoreFuel", "click Buy1", "click Buy2", "click Buy3", "call Services JInApp.AddCoins", "call Services JInApp.Boost");
		foreach (string product in new[] { "diamondpacka", "diamondpackb", "diamondpackc", "small_coins_bag", "coins_bonus" }) {
			Assert.Contains("Billing: " + product + " not paid", output);
		}
		Assert.Equal((5011, 1000), (PlayerPersistentData.Instance.Gems, PlayerPersistentData.Instance.Coins));
	}

	[Fact]
	public void DailyBonusPanelWaitsInScaledTime () {
		Run();
		// Time is frozen first to show that hiding the page restores timeScale to 1; hiding also
		// adds 500 coins to the starting 1000 and updates CoinsText.
		Time.timeScale = 0;
		Run("call DailyBonus DailyBonusPanel.HidePage");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1500, PlayerPersistentData.Instance.Coins);
		Assert.Equal("1500", Text("CoinsText"));
		Time.timeScale = 0;
		// The page closes on scaled time: a second at timeScale 0 leaves it open, while 0.2 s at
		// scale 1 closes it.
		Run("wait 1");
		Assert.True(Active("DailyBonus"));
		Time.timeScale = 1;
		Run("wait 0.2");
		Assert.False(Active("DailyBonus"));
	}

	[Fact]
	public void ExitPanel () {
		Run();
		Time.timeScale = 0;
		// Hiding restores timeScale and hides the banner ad, but the panel stays up until 0.2 s
		// have passed.
		Assert.Contains("Ads: banner hidden", Run("call ExitPanel ExitPanelForEscape.HidePage"));
		Assert.Equal(1, Time.timeScale);
		Assert.True(Active("ExitPanel"));
		Run("wait 0.2");
		Assert.False(Active("ExitPanel"));
	}

	[Fact]
	public void FuelPopup () {
		Run();
		Assert.Contains("Ads: interstitial shown", Run("click Free"));
		// 0.25 s after Buy the popup is partway through shrinking; 0.4 s later it is gone at scale
		// 0.
		Run("click Buy", "wait 0.25");
		Assert.InRange(Obj("FuelPopup").transform.localScale.x, 0.1f, 0.9f);
		Assert.True(Active("FuelPopup"));
		Run("wait 0.4");
		Assert.False(Active("FuelPopup"));
		Assert.Equal(0, Obj("FuelPopup").transform.localScale.x);
	}

	[Fact]
	public void ChallengePanel () {
		Run();
		Obj("RewardBar").SetActive(false);
		// With RewardBar inactive, hiding leaves Challenge open; with it active, the panel closes.
		Run("call Challenge OnCallengePanel.OnHidePage");
		Assert.True(Active("Challenge"));
		Obj("RewardBar").SetActive(true);
		Run("call Challenge OnCallengePanel.OnHidePage");
		Assert.False(Active("Challenge"));
	}

	[Fact]
	public void RewardPage () {
		Run();
		// 12345.6 shows as "12,346". The lines are distance, diamonds, the first argument, then
		// 1120, which is 120 over the starting 1000 coins; both counters are reset afterwards.
		Get<UISharedData>("UIRoot").InterfaceDistance = 12345.6f;
		PlayerPrefs.SetInt("DiamondsCollected", 7);
		SeasMissionManager.noOfMissionDoneInState = 3;
		Run("call RewardPage SeasRewardPage.SetTexts 120 500");
		Assert.Equal("12,346\n7\n120\n1120", Text("DetailText"));
		Assert.Equal("1", Text("RankingText"));
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("DiamondsCollected"), SeasMissionManager.noOfMissionDoneInState));
		// With a negative coin balance, the last two lines are both 20.
		PlayerPrefs.SetInt("FirstCurrency", -20);
		Run("call RewardPage SeasRewardPage.SetTexts 20 0");
		Assert.EndsWith("\n20\n20", Text("DetailText"));
	}

	[Fact]
	public void StunBonus () {
		Run();
		// Another object at the spot leaves the message hidden; the player near it shows the
		// message.
		Run("move Free 4 -3 0");
		Assert.False(Active("BonusMessage"));
		Run("move Player 4.5 -3 0");
		Assert.True(Active("BonusMessage"));
	}

	[Fact]
	public void StuntRampDirection () {
		Run();
		// The sign of the z scale sets which way each ramp faces; after the road turns 180
		// degrees, a zero wait flips RampAhead.
		Assert.Equal((15.1f, -15.1f), (Obj("RampAhead").transform.localScale.z, Obj("RampBack").transform.localScale.z));
		Obj("Road").transform.localEulerAngles = new Vector3(0, 180, 0);
		Run("wait 0");
		Assert.Equal(-15.1f, Obj("RampAhead").transform.localScale.z);
	}

	[Fact]
	public void GoogleSignInButton () {
		Run();
		// Each click toggles sign-in, the texture and the avatars, and shifts SignInButton 20
		// units right when signed in. The 3 in Equal compares to three decimal places.
		string output = Run("click GoogleSignIn");
		Assert.True(PlayGamesService.IsSignedIn);
		Assert.Equal("google_sign_out", Get<GUITexture>("GoogleSignIn").texture.name);
		Assert.True(Active("PlayerAvatar") && !Active("DefaultAvatar"));
		Assert.Equal(-8.243f + 20, Obj("SignInButton").transform.localPosition.x, 3);
		output += Run("click GoogleSignIn");
		Assert.False(PlayGamesService.IsSignedIn);
		Assert.Equal("google_sign_in", Get<GUITexture>("GoogleSignIn").texture.name);
		Assert.True(Active("DefaultAvatar") && !Active("PlayerAvatar"));
		Assert.Equal(-8.243f, Obj("SignInButton").transform.localPosition.x, 3);
		Run("click GoogleSignIn");
		Assert.True(PlayGamesService.IsSignedIn && Active("PlayerAvatar"));
		Assert.Equal(-8.243f + 20, Obj("SignInButton").transform.localPosition.x, 3);
		// output holds only the first two clicks, so two views means one per click.
		Assert.Equal(2, Count(output, "Analytics: view Google Sign Page"));
	}

	[Fact]
	public void GoogleSignInAtLoadAndWithoutService () {
		// Signing in before the load shows the scene starts in the signed-in look.
		PlayGamesService.SignIn();
		Run();
		Assert.Equal("google_sign_out", Get<GUITexture>("GoogleSignIn").texture.name);
		Assert.Equal(-8.243f + 20, Obj("SignInButton").transform.localPosition.x, 3);
		// With Services inactive, a click leaves the sign-in as it is.
		Obj("Services").SetActive(false);
		Run("click GoogleSignIn");
		Assert.True(PlayGamesService.IsSignedIn);
		Assert.Equal("google_sign_out", Get<GUITexture>("GoogleSignIn").texture.name);
	}

	[Fact]
	public void SignInPanel () {
		Run();
		// Pressing the mouse over Signin's screen point for one frame of 1/60 s scales it to 1.2
		// on x and y and signs in; releasing brings it back to 1.
		Host.SetMouse(Camera.main.WorldToScreenPoint(Obj("Signin").transform.position), true);
		Host.Frame(1 / 60f);
		Assert.Equal((1.2f, 1.2f, 1f), (Obj("Signin").transform.localScale.x, Obj("Signin").transform.localScale.y, Obj("Signin").transform.localScale.z));
		Assert.True(PlayGamesService.IsSignedIn);
		Host.SetMouse(Input.mousePosition, false);
		Host.Frame(1 / 60f);
		Assert.Equal(1f, Obj("Signin").transform.localScale.x);
		// After closing, the panel is still at x 5 at 0.05 s, partway at 0.35 s and at 20 by 0.65
		// s.
		Run("click closeBtn", "wait 0.05");
		Assert.Equal(5f, Obj("SignInPanel").transform.position.x);
		Run("wait 0.3");
		Assert.InRange(Obj("SignInPanel").transform.position.x, 15f, 19.99f);
		Run("wait 0.3");
		Assert.Equal(20f, Obj("SignInPanel").transform.position.x);
	}

	[Fact]
	public void SignInButtonPlacement () {
		Run();
		Run("call SignInButton SignInButtonSeas.HideTheButton");
		Assert.Equal(-8.243f, Obj("SignInButton").transform.localPosition.x, 3);
		PlayGamesService.SignIn();
		Run("call SignInButton SignInButtonSeas.HideTheButton");
		Assert.Equal(-8.243f + 20, Obj("SignInButton").transform.localPosition.x, 3);
		Run("call SignInButton SignInButtonSeas.ShowTheButton");
		Assert.Equal(-8.243f, Obj("SignInButton").transform.localPosition.x, 3);
	}

	[Fact]
	public void GoogleAvatar () {
		Run();
		Assert.True(Active("DefaultAvatar") && !Active("PlayerAvatar"));
		// SetAvatar with 1 shows PlayerAvatar with a sprite named after the given texture;
		// ResetAvatar returns to the default.
		Run("call GoogleAvatar GoogleAvatar.SetAvatar 1 face");
		Assert.True(Active("PlayerAvatar") && !Active("DefaultAvatar"));
		Assert.Equal("face", Get<SpriteRenderer>("PlayerAvatar").sprite.name);
		Run("call GoogleAvatar GoogleAvatar.ResetAvatar");
		Assert.True(Active("DefaultAvatar") && !Active("PlayerAvatar"));
		PlayGamesService.SignIn();
		// Toggling the object while signed in loads the local player's avatar.
		Run("call GoogleAvatar GameObject.SetActive false", "call GoogleAvatar GameObject.SetActive true");
		Assert.Equal("LocalPlayerAvatar", Get<SpriteRenderer>("PlayerAvatar").sprite.name);
		Assert.True(Active("PlayerAvatar"));
	}

	[Fact]
	public void AchievementsAndLeaderboard () {
		Run();
		string output = Run("click Achievements", "click Leaderboard");
		Assert.Contains("achievements screen shown", output);
		Assert.Contains("leaderboard screen shown", output);
	}

	[Fact]
	public void GooglePlusButtonTurns () {
		Run();
		string[] outputs = { Run("click GPlus"), Run("click GPlus"), Run("click GPlus"), Run("click GPlus") };
		// Four clicks alternate the button: it is created hidden at (13, 13), then shown, hidden
		// and shown. The regex takes the text after "G+: button ".
		Assert.Equal(new[] { "created hidden at (13, 13)", "shown", "hidden", "shown" }, outputs.Select(output => Regex.Match(output, "G\\+: button (.*)").Groups[1].Value.Trim()));
		// Carriage returns are removed so the three-line check holds with either line ending.
		Assert.All(outputs, output => Assert.Contains("view G+ Sign Page\nAnalytics: key SCREEN=MAIN\nAnalytics: event Page / Click On G+ Button / Good Job", output.Replace("\r", "")));
		// A scene with the G+ button and no caller: clicks do nothing, and throw nothing.
		Host.LoadScene(() => {
			new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
			new GameObject("GPlus").AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 48, 48);
			Obj("GPlus").AddComponent<GplusHideAndShow>();
		});
		Assert.DoesNotContain("Exception", Run("click GPlus", "click GPlus"));
	}

	[Fact]
	public void FacebookShare () {
		Run();
		Assert.Contains("Facebook: post shared", Run("click FacebookShare"));
	}

	[Fact]
	public void FacebookAvatar () {
		Run();
		Run("call FacebookAvatar FacebookAvatar.SetAvatar 1 face");
		// A flag of 1 shows the given texture; 0 falls back to the default avatar.
		Assert.Equal("face", Get<GUITexture>("FacebookAvatar").texture.name);
		Run("call FacebookAvatar FacebookAvatar.SetAvatar 0 face");
		Assert.Equal("facebook_default_avatar", Get<GUITexture>("FacebookAvatar").texture.name);
	}

	[Fact]
	public void AdColonyAds () {
		Run();
		Assert.Contains("AdColony: configured", Run("call Services JAdColony.LoadAd"));
		Assert.Contains("video of zone YOUR_ADCOLONY_VIDEO_ZONE_ID played", Run("call Services JAdColony.ShowAd"));
		// After a video, the ad is configured again between 1.9 s and 2.1 s later.
		Assert.DoesNotContain("AdColony: configured", Run("wait 1.9"));
		Assert.Contains("AdColony: configured", Run("wait 0.2"));
		// A reward video adds 200 to TotalScore and shows one toast.
		Assert.Contains("Toast: You Successfully Get  200 Xp", Run("call Services JAdColony.ShowAdV"));
		Assert.Equal(200, PlayerPrefs.GetInt("TotalScore"));
	}

	[Fact]
	public void AdColonyUnconfiguredZoneAndOneRewardPerVideo () {
		Run();
		Run("call Services JAdColony.LoadAd", "call Services JAdColony.ShowAdV", "wait 2.1", "call Services JAdColony.LoadAd");
		// A second reward video after a reload brings the total to 400, with one toast in its own
		// run.
		string output = Run("call Services JAdColony.ShowAdV");
		Assert.Equal(1, Count(output, "Toast:"));
		Assert.Equal(400, PlayerPrefs.GetInt("TotalScore"));
		Assert.Contains("Video Not Available", Run("call Services JAdColony.HideAd"));
	}

	[Fact]
	public void SizingToTheScreen () {
		// At 1920 by 1080, the title font is 80 and the logo is 384 by 172.8, which is 20% of the
		// width and 16% of the height.
		Screen.width = 1920;
		Screen.height = 1080;
		Run();
		Assert.Equal(80, Get<GUIText>("Title").fontSize);
		Assert.Equal((384f, 172.8f), (Get<GUITexture>("Logo").pixelInset.width, Get<GUITexture>("Logo").pixelInset.height));
	}

	[Fact]
	public void SignInTextOrder () {
		Run();
		Assert.Equal(4, Get<MeshRenderer>("SigninText").sortingOrder);
	}

	[Fact]
	public void TestCurrency () {
		// Loading logs SecondCurrency and sets the starting coins of 1000 and gems of 5011 that
		// the other tests count from.
		Assert.Contains("SecondCurrency", Run());
		Assert.Equal((1000, 5011), (PlayerPrefs.GetInt("FirstCurrency"), PlayerPrefs.GetInt("SecondCurrency")));
	}

	[Fact]
	public void ModePage () {
		Run();
		// show's output lists ModePage's fields as name = value lines.
		string output = Run("show ModePage");
		Assert.Contains("anchorObj = AnchorOffset", output);
		Assert.Contains("persistentData = PlayerPersistentData", output);
		Assert.Contains("dataLoader = OnTheRunDataLoader", output);
	}
}
