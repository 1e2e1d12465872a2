/*
 * Moves the sign-in button 20 units right once a found JGameServices reports a connection, and
 * back to a fixed x on request.
 */
using UnityEngine;

public class SignInButtonSeas : MonoBehaviour {

	
	// Use this for initialization
	void  Start (){
        // The null test runs first, so the connection is not queried without an instance.
        if (GameObject.FindObjectOfType<JGameServices>() && GameObject.FindObjectOfType<JGameServices>().isAlreadyConnected())
        {
            transform.localPosition = new Vector3(transform.localPosition.x + 20, transform.localPosition.y, transform.localPosition.z);
        }
	}
    public void HideTheButton()
    {
        if (GameObject.FindObjectOfType<JGameServices>() && GameObject.FindObjectOfType<JGameServices>().isAlreadyConnected())
        {
            transform.localPosition = new Vector3(transform.localPosition.x + 20, transform.localPosition.y, transform.localPosition.z);
            
        }
    }
    public void ShowTheButton()
    {
        // Absolute x, whatever shifts came before.
        transform.localPosition = new Vector3(-8.243F, transform.localPosition.y, transform.localPosition.z);
    }
	
	// Update is called once per frame
	void  Update (){
	
	}
}
