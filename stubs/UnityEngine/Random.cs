// Stand-in for Unity's engine (UnityEngine.Random).
namespace UnityEngine {
	public static class Random {
		private static readonly System.Random generator = new System.Random();

		// The upper bound is left out.
		public static int Range (int min, int max) {
			return generator.Next(min, max);
		}
	}
}
