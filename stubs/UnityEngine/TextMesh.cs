// Stand-in for Unity's engine (UnityEngine.TextMesh).
namespace UnityEngine {
	public class TextMesh : Component {
		public string text;
	}
}
