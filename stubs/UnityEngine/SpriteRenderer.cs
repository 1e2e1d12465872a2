// Stand-in for Unity's engine (UnityEngine.SpriteRenderer).
namespace UnityEngine {
	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}
}
