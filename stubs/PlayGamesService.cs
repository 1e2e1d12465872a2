// Stand-in for the sign-in service (Google Play Games) under JGameServices: a sign-in service is
// not rebuilt. It signs in at once as a local player whose avatar is a blank picture.
using System;
using UnityEngine;

public static class PlayGamesService {
	public static bool IsSignedIn { get; private set; }

	public static Texture2D PlayerImage { get; private set; }

	public static void SignIn () {
		IsSignedIn = true;
		PlayerImage = new Texture2D(96, 96) { name = "LocalPlayerAvatar" };
		Console.WriteLine("Sign-in: signed in as the local player");
	}

	public static void SignOut () {
		IsSignedIn = false;
		PlayerImage = null;
		Console.WriteLine("Sign-in: signed out");
	}

	public static void ShowAchievements () {
		Console.WriteLine("Sign-in: achievements screen shown");
	}

	public static void ShowLeaderboard () {
		Console.WriteLine("Sign-in: leaderboard screen shown");
	}
}
