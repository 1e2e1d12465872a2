using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The player's input, one typed command a line: click, call, move, wait, show, prefs. Each runs
/// at least one frame after it.
/// </summary>
public static class Commands {
	private const float frame = 1 / 60f;

	public static void Run (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return;
		}
		try {
			int next;
			switch (words[0]) {
			case "click":
				Click(Find(words, out next));
				break;
			case "call":
				Call(Find(words, out next), words[next], words.Skip(next + 1).ToArray());
				break;
			case "move":
				Find(words, out next).transform.position = new Vector3(Number(words[next]), Number(words[next + 1]), Number(words[next + 2]));
				break;
			case "wait":
				for (int i = 1; i < Math.Round(Number(words[1]) / frame); i++) {
					Host.Frame(frame);
				}
				break;
			case "show":
				Show(Find(words, out next));
				break;
			case "prefs":
				foreach (var pref in PlayerPrefs.values) {
					Console.WriteLine(pref.Key + " = " + pref.Value);
				}
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				return;
			}
		} catch (Exception e) {
			Console.WriteLine("cannot run '" + line + "': " + (e.InnerException ?? e).Message);
			return;
		}
		Host.Frame(frame);
	}

	// The longest run of words from the second on that names an object ("Directional Light");
	// next is the index of the word after it.
	private static GameObject Find (string[] words, out int next) {
		for (next = words.Length; next > 1; next--) {
			string name = string.Join(" ", words, 1, next - 1);
			GameObject go = Host.Objects.FirstOrDefault(candidate => candidate.name == name);
			if (go != null) {
				return go;
			}
		}
		throw new ArgumentException("no object named " + string.Join(" ", words.Skip(1)));
	}

	private static float Number (string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// Presses on the middle of the object's GUI texture, or of its collider as the main camera sees it.
	private static void Click (GameObject go) {
		Vector3 point = Camera.main.WorldToScreenPoint(go.transform.position);
		GUITexture gui = go.GetComponent<GUITexture>();
		if (gui != null) {
			Rect rect = gui.GetScreenRect();
			point = new Vector3(rect.x + rect.width / 2, rect.y + rect.height / 2, 0);
		}
		Host.SetMouse(point, true);
		Host.Frame(frame);
		Host.SetMouse(point, false);
	}

	// A public method of one of the object's components, or of the object itself (type GameObject).
	private static void Call (GameObject go, string typeAndMethod, string[] args) {
		string[] names = typeAndMethod.Split('.');
		object target = names[0] == "GameObject" ? go : go.GetComponents<Component>().FirstOrDefault(component => component.GetType().Name == names[0]);
		MethodInfo method = target?.GetType().GetMethods().FirstOrDefault(m => m.Name == names[1] && m.GetParameters().Length == args.Length);
		if (method == null) {
			throw new ArgumentException(go.name + " has no " + typeAndMethod + " taking " + args.Length + " arguments");
		}
		ParameterInfo[] parameters = method.GetParameters();
		object[] values = new object[args.Length];
		for (int i = 0; i < args.Length; i++) {
			Type type = parameters[i].ParameterType;
			values[i] = type == typeof(Texture2D) ? new Texture2D(64, 64) { name = args[i] } : Convert.ChangeType(args[i], type, CultureInfo.InvariantCulture);
		}
		method.Invoke(target, values);
	}

	private static void Show (GameObject go) {
		Console.WriteLine(go.name + (go.activeSelf ? " active" : " inactive") + ", position " + Text(go.transform.position) + ", scale " + Text(go.transform.localScale));
		foreach (Component component in go.GetComponents<Component>()) {
			Console.WriteLine("  " + component.GetType().Name);
			for (Type type = component.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType) {
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					Console.WriteLine("    " + field.Name + " = " + Text(field.GetValue(field.IsStatic ? null : component)));
				}
			}
		}
	}

	// Objects by name, strings in quotes, lists and the engine's structs by their parts.
	private static string Text (object value) {
		if (value == null) {
			return "null";
		}
		if (value is UnityEngine.Object) {
			return ((UnityEngine.Object)value).name;
		}
		if (value is string) {
			return "\"" + value + "\"";
		}
		if (value is IEnumerable) {
			return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Text)) + "]";
		}
		if (value is IFormattable) {
			return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
		}
		Type type = value.GetType();
		if (type.IsValueType && type.Namespace == "UnityEngine") {
			return "(" + string.Join(", ", type.GetFields().Select(field => Text(field.GetValue(value)))) + ")";
		}
		return value.ToString();
	}
}
