// Stand-in for Unity's engine (UnityEngine.Sprite): named after its texture.
namespace UnityEngine {
	public class Sprite : Object {
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) {
			return new Sprite { name = texture.name };
		}
	}
}
