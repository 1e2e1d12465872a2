using UnityEngine;

public class UISharedData : MonoBehaviour {
	/// <summary>
	/// The distance of the run, in metres.
	/// </summary>
	public float InterfaceDistance;
}
