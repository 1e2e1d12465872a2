using UnityEngine;

/// <summary>
/// On the frame the mouse button is released over its collider, sends Signal_On[signal]Release
/// with itself to its object and the object's parents.
/// </summary>
public class UIButton : MonoBehaviour {
	public string signal;

	void Update(){
		RaycastHit hit;
		if(Input.GetMouseButtonUp(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000) && hit.transform == transform)
		{
			gameObject.SendMessageUpwards("Signal_On" + signal + "Release", this);
		}
	}
}
