/*
 * Marks the object whose Light DayAndKnightController finds and dims.
 */
using UnityEngine;

public class DirectionLightController : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
