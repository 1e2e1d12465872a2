// Stand-in for Unity's engine (UnityEngine.Renderer).
namespace UnityEngine {
	public class Renderer : Component {
		public bool enabled = true;
		public int sortingOrder;
	}
}
