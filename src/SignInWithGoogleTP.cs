using UnityEngine;

public class SignInWithGoogleTP : MonoBehaviour 
{

	private Vector3 defaultScaleVal;
	private GameObject currentObj;
	public GameObject panelObj;

	public Camera thisCamera;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		CheckForButtonClick ();
	}

	// Restores the pressed button to its original scale
	void ClickButton()
	{
		if(currentObj)
		{
			currentObj.transform.localScale = defaultScaleVal;
			currentObj = null;
		}
	}

	// Invoked when we click on the trigger
	void ClickButtonDown(GameObject hit)
	{
		defaultScaleVal = hit.transform.localScale;
		// Grows x and y by 0.2 while keeping z, so a scale of (1,1,1) becomes (1.2,1.2,1).
		hit.transform.localScale = new Vector3 (defaultScaleVal.x+0.2f, defaultScaleVal.y+0.2f, defaultScaleVal.z);
		currentObj = hit.transform.gameObject;
	}

	void CheckForButtonClick()
	{
	
			// If we let go then we will click on the trigger
			if (Input.GetMouseButtonUp (0)) 
			{
				ClickButton();
			}

			if (Input.GetMouseButtonDown (0)) 
			{	
				RaycastHit hit;

				Ray r = thisCamera.ScreenPointToRay (Input.mousePosition);

				// Only colliders within 1000 units of the camera are hit.
				if(Physics.Raycast(r, out hit, 1000))
				{
					Debug.Log(hit.transform.name);
					// Buttons are matched by exact object name.
					if(hit.transform.name == "Signin")
					{
						ClickButtonDown(hit.transform.gameObject);
						if(FindObjectOfType<JGameServices>())
							FindObjectOfType<JGameServices>().SignIn();


					}

					if(hit.transform.name == "closeBtn")
					{
						// Slides the panel to x = 20 over 0.5 s after a 0.1 s delay.
						iTween.MoveTo(panelObj.gameObject,iTween.Hash("x",20f,"time",0.5,"delay",0.1,"easetype","easeOutQuint"));
					}
				}
			}
	}

}
