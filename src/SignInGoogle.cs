/*
 * Acts as a game-services sign-in toggle drawn as a GUITexture. Start shows the sign-out texture
 * if the player is already connected. Each frame, a left click inside the texture signs in or out
 * depending on which texture is showing, then sends an analytics screen view. ChangeTextureTo(1)
 * shows the sign-out texture and any other value shows the sign-in one; the click handler itself
 * never swaps the texture.
 */
using UnityEngine;
using System.Diagnostics;

public class SignInGoogle : MonoBehaviour {

	public Texture2D signIn;
	public Texture2D signOut;
	private JGameServices jgameServices;
	private JGoogleAnalytics jGoogleAnalytics;

	void Start(){
		if(FindObjectOfType<JGameServices>())
		{
			jgameServices = FindObjectOfType<JGameServices>();
			if(jgameServices.isAlreadyConnected())
		    {
				GetComponent<GUITexture>().texture = signOut;
			}

		} 
		if(FindObjectOfType<JGoogleAnalytics>())
		{
			jGoogleAnalytics = FindObjectOfType<JGoogleAnalytics>();
		}

	}

	void CheckParticularAction(){
		// Texture names decide the action, so signIn and signOut need distinct names.
		if (GetComponent<GUITexture> ().texture.name == signIn.name) {
			UnityEngine.Debug.Log("Doing That");
			MakeSignIn();

		} else {
			MakeSignOut();
		}
	}
	void MakeSignOut(){
		
		if (!jgameServices) {
						jgameServices = FindObjectOfType<JGameServices> ();
				}
		jgameServices.SignOut ();
	}
	void MakeSignIn(){
		if (!jgameServices) {
			jgameServices = FindObjectOfType<JGameServices> ();
		}
		jgameServices.SignIn ();

	}

  public void ChangeTextureTo(int val){
		if (val == 1) {
						GetComponent<GUITexture> ().texture = signOut;
				} else {
						GetComponent<GUITexture> ().texture = signIn;
				}

	}
	void Update ()
	{
	    ButtonClick();
	}
	
	void ButtonClick()
	{
		// Clicks are ignored while no JGameServices exists in the scene.
		if (FindObjectOfType<JGameServices> ()) {
						if (GetComponent<GUITexture> ().GetScreenRect ().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0)) {
						UnityEngine.Debug.Log("Doing This");
								CheckParticularAction ();
								SendDataTypeScreen ();
						}
				}
		
	}
	void SendDataTypeScreen(){
		if (jGoogleAnalytics) {
						jGoogleAnalytics.SendView ("Google Sign Page");
				}
	}
}
