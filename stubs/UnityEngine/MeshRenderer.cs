// Stand-in for Unity's engine (UnityEngine.MeshRenderer).
namespace UnityEngine {
	public class MeshRenderer : Renderer {
	}
}
