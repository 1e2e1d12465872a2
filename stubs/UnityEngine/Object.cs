// Stand-in for Unity's engine (UnityEngine.Object): Unity is the host that loads these scripts and is not rebuilt.
using System.Linq;

namespace UnityEngine {
	public class Object {
		private string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool (Object o) {
			return o != null;
		}

		public static T FindObjectOfType<T> () where T : Object {
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		// The components of active objects, in the order they were made.
		public static T[] FindObjectsOfType<T> () where T : Object {
			return Host.objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components).OfType<T>().ToArray();
		}
	}
}
