// Stand-in for Unity's engine (UnityEngine.Light).
namespace UnityEngine {
	public class Light : Component {
		public float intensity = 1;
	}
}
