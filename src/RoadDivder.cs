/*
 * Attaches to a game object without running any per-frame logic.
 */
using UnityEngine;

public class RoadDivder: MonoBehaviour
{
    void Start()
    {
		
    }

    void Update()
    {
    }
}
