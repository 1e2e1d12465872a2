using UnityEngine;

public class UITextField : MonoBehaviour {
	/// <summary>
	/// Only holds the text; nothing here draws it.
	/// </summary>
	public string text;
}
