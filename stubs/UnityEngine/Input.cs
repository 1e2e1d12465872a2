// Stand-in for Unity's engine (UnityEngine.Input): the host sets the mouse.
namespace UnityEngine {
	public static class Input {
		public static Vector3 mousePosition;
		// True on the frame the left button goes down or up.
		internal static bool down, up;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp (int button) {
			return button == 0 && up;
		}
	}
}
