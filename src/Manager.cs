using UnityEngine;

/// <summary>
/// Base of the scene's single managers: Get returns the one in the scene.
/// </summary>
public class Manager<T> : MonoBehaviour where T : Manager<T> {
	public static T Get(){
		return FindObjectOfType<T>();
	}
}
