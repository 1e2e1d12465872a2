// Stand-in for Unity's engine (UnityEngine.GUIText).
namespace UnityEngine {
	public class GUIText : Component {
		public int fontSize;
	}
}
