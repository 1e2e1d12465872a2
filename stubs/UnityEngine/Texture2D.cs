// Stand-in for Unity's engine (UnityEngine.Texture2D): a blank picture of a size.
namespace UnityEngine {
	public class Texture2D : Texture {
		public Texture2D (int width, int height) {
			this.width = width;
			this.height = height;
		}
	}
}
