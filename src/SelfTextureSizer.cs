/*
 * Scales a GUITexture's pixel inset from a size authored for a 1280 by 800 screen to the current
 * screen size.
 */
using UnityEngine;

public class SelfTextureSizer : MonoBehaviour {
	private GUITexture ThisTexture;

	public Vector2 sizeS;
	private float buildTexPageWidth = 1280; 
	private float buildTexPageHeight = 800;

 
	// Use this for initialization
	void Start () {
		ThisTexture = GetComponent<GUITexture> ();
		GuiTextureSizer (ThisTexture, sizeS.x, sizeS.y);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void GuiTextureSizer(GUITexture guitextureName ,float textureWidth , float textureHeight){
		// For example, sizeS (128, 80) on a 1920x1080 screen gives a 192 by 108 inset.
		guitextureName.pixelInset = new Rect (0, 0, (Screen.width) * (textureWidth / buildTexPageWidth), (Screen.height) * (textureHeight / buildTexPageHeight)); 
	}
}
