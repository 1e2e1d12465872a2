// Stand-in for Unity's engine (UnityEngine.Texture).
namespace UnityEngine {
	public class Texture : Object {
		public int width, height;
	}
}
