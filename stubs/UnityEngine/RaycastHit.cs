// Stand-in for Unity's engine (UnityEngine.RaycastHit).
namespace UnityEngine {
	public struct RaycastHit {
		public Transform transform;
	}
}
