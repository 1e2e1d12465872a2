using UnityEngine;

public class FacebookShare : MonoBehaviour {
	private JFacebook jfacebook;
	// Use this for initialization
	void Start () {
		// The share button stays inert when no JFacebook exists in the scene.
		if(FindObjectOfType<JFacebook>())
		    jfacebook = FindObjectOfType<JFacebook>();
	}
	
	void makeAPost()
	{
		if(jfacebook)
			jfacebook.Post();
	}
	
	// Update is called once per frame
	void Update () {
		if(GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
				makeAPost();
		}
	}
}
