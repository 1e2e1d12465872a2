using UnityEngine;

public class TextMeshOrderSignin : MonoBehaviour {

	public int sortingOrder;

	// Use this for initialization
	void Start () {

		// Applied once at start, so later changes to sortingOrder are ignored.
		GetComponent<MeshRenderer> ().sortingOrder = sortingOrder;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
