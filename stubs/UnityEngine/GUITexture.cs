// Stand-in for Unity's engine (UnityEngine.GUITexture): the object's position is in viewport units.
namespace UnityEngine {
	public class GUITexture : Component {
		public Texture texture;
		public Rect pixelInset;

		public Rect GetScreenRect () {
			Vector3 position = transform.position;
			return new Rect(position.x * Screen.width + pixelInset.x, position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}
}
