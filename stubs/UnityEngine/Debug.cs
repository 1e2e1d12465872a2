// Stand-in for Unity's engine (UnityEngine.Debug): the console is standard output.
namespace UnityEngine {
	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine(message);
		}

		public static void LogWarning (object message) {
			System.Console.WriteLine(message);
		}
	}
}
