/*
 * Holds sign-in and sign-out textures and service references, with no behavior.
 */
using UnityEngine;

public class SignInFacebook : MonoBehaviour {

	public Texture2D signIn;
	public Texture2D signOut;
	private JFacebook jFacebook;
	private JGoogleAnalytics jGoogleAnalytics;
 
}
