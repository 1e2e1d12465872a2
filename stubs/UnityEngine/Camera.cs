// Stand-in for Unity's engine (UnityEngine.Camera): orthographic, looking along +z.
using System.Linq;

namespace UnityEngine {
	public class Camera : Component {
		// Half the height of the view, in world units.
		public float orthographicSize = 5;

		public static Camera main {
			get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(camera => camera.gameObject.CompareTag("MainCamera")); }
		}

		private float UnitsPerPixel () {
			return 2 * orthographicSize / Screen.height;
		}

		public Ray ScreenPointToRay (Vector3 point) {
			Vector3 offset = new Vector3(point.x - Screen.width / 2f, point.y - Screen.height / 2f, 0) * UnitsPerPixel();
			return new Ray(transform.position + offset, new Vector3(0, 0, 1));
		}

		public Vector3 WorldToScreenPoint (Vector3 point) {
			Vector3 offset = point - transform.position;
			return new Vector3(offset.x / UnitsPerPixel() + Screen.width / 2f, offset.y / UnitsPerPixel() + Screen.height / 2f, offset.z);
		}
	}
}
