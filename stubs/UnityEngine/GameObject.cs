// Stand-in for Unity's engine (UnityEngine.GameObject): Unity is the host and is not rebuilt.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		/// <summary>
		/// Any tag string is accepted here; Unity throws for a tag not defined.
		/// </summary>
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		// True while the object's OnEnable has run and it is active in the hierarchy.
		internal bool live;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			Host.objects.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject gameObject { get { return this; } }

		public bool CompareTag (string tag) {
			return this.tag == tag;
		}

		public void SetActive (bool value) {
			activeSelf = value;
			if (!Host.building) {
				Host.Refresh(this);
			}
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (live) {
				Host.Wake(component);
			}
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T>().ToArray();
		}

		public static GameObject Find (string name) {
			return Host.objects.FirstOrDefault(go => go.activeInHierarchy && go.name == name);
		}

		public void SendMessageUpwards (string methodName, object value) {
			for (Transform t = transform; t != null; t = t.parent) {
				foreach (Component component in t.gameObject.components.ToArray()) {
					Host.Call(component, methodName, value);
				}
			}
		}
	}
}
