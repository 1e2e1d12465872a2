// Stand-in for the iTween tweening library: a small working replacement with the one tween that
// src/ asks for, MoveTo, run on the engine's frames.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	private Hashtable args;
	private float elapsed;
	private Vector3 from;
	private bool moving, done;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) {
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	// Moves the object to the given x, y and z over "time" seconds after "delay" seconds.
	public static void MoveTo (GameObject target, Hashtable args) {
		target.AddComponent<iTween>().args = args;
	}

	private float Number (string key) {
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : 0;
	}

	void Update () {
		if (done) {
			return;
		}
		elapsed += Time.deltaTime;
		float t = (elapsed - Number("delay")) / Number("time");
		if (t < 0) {
			return;
		}
		if (!moving) {
			moving = true;
			from = transform.position;
		}
		if (t >= 1) {
			t = 1;
			done = true;
		}
		if ((string)args["easetype"] == "easeOutQuint") {
			t = 1 - (float)Math.Pow(1 - t, 5);
		}
		Vector3 to = new Vector3(Target("x", from.x), Target("y", from.y), Target("z", from.z));
		transform.position = from + (to - from) * t;
	}

	private float Target (string key, float current) {
		return args.ContainsKey(key) ? Number(key) : current;
	}
}
