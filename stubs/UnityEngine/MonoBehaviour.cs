// Stand-in for Unity's engine (UnityEngine.MonoBehaviour): Unity is the host and is not rebuilt.
namespace UnityEngine {
	public class MonoBehaviour : Component {
		internal bool awoken, started;

		// The method runs once the scaled time has gone by, private ones too.
		public void Invoke (string methodName, float time) {
			Host.invokes.Add((this, methodName, Time.time + time));
		}
	}
}
