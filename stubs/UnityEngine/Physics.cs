// Stand-in for Unity's engine (UnityEngine.Physics).
namespace UnityEngine {
	public static class Physics {
		// The nearest active collider on the ray.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (Collider collider in Object.FindObjectsOfType<Collider>()) {
				float distance = collider.Cast(ray, maxDistance);
				if (distance >= 0 && distance < nearest) {
					nearest = distance;
					hitInfo.transform = collider.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}
}
