using UnityEngine;

public class SelfGuitTextSizer : MonoBehaviour {
	private GUIText thisText;
	// Use this for initialization
	void Awake(){
		thisText = GetComponent<GUIText> ();
	}

	void Start () {
		// Font size follows screen width, for example 1280 pixels wide gives 53 (integer
		// division), set once at start.
		thisText.fontSize = Screen.width / 24;
	}
	
	// Update is called once per frame
	void Update () {
	 
	}
}
