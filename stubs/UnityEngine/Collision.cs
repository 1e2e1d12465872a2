// Stand-in for Unity's engine (UnityEngine.Collision).
namespace UnityEngine {
	public class Collision {
		// The other object.
		public GameObject gameObject { get; internal set; }
	}
}
