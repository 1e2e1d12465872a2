// Stand-in for Unity's engine (UnityEngine.Screen): the host sets the size.
namespace UnityEngine {
	public static class Screen {
		public static int width = 1280, height = 800;
	}
}
