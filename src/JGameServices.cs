using UnityEngine;

/// <summary>
/// The game's side of its sign-in service: keeps the sign-in button, its image and the avatar in
/// step with the service.
/// </summary>
public class JGameServices : MonoBehaviour {
	public void SignIn(){
		PlayGamesService.SignIn();
		if(FindObjectOfType<SignInGoogle>())
			FindObjectOfType<SignInGoogle>().ChangeTextureTo(1);
		if(FindObjectOfType<SignInButtonSeas>())
			FindObjectOfType<SignInButtonSeas>().HideTheButton();
		NotifiMe();
	}

	public void SignOut(){
		PlayGamesService.SignOut();
		if(FindObjectOfType<SignInGoogle>())
			FindObjectOfType<SignInGoogle>().ChangeTextureTo(0);
		if(FindObjectOfType<SignInButtonSeas>())
			FindObjectOfType<SignInButtonSeas>().ShowTheButton();
		if(FindObjectOfType<GoogleAvatar>())
			FindObjectOfType<GoogleAvatar>().ResetAvatar();
	}

	public bool isAlreadyConnected(){
		return PlayGamesService.IsSignedIn;
	}

	/// <summary>
	/// Gives the avatar the player's picture while signed in.
	/// </summary>
	public void NotifiMe(){
		if(!FindObjectOfType<GoogleAvatar>())
			return;
		if(isAlreadyConnected())
			FindObjectOfType<GoogleAvatar>().SetAvatar(1, PlayGamesService.PlayerImage);
		else
			FindObjectOfType<GoogleAvatar>().SetAvatar(0, null);
	}

	public void showAchievementsUI(){
		PlayGamesService.ShowAchievements();
	}

	public void showLeaderBoard(){
		PlayGamesService.ShowLeaderboard();
	}
}
