// Stand-in for Unity's engine (UnityEngine.Skybox).
namespace UnityEngine {
	public class Skybox : Component {
	}
}
