// Stand-in for Unity's engine (UnityEngine.Time): the host sets it each frame.
namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;
		// The frame's length times timeScale, and the sum of those since the scene loaded.
		public static float deltaTime, time;
	}
}
