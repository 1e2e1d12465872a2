// Stand-in for Unity's engine (UnityEngine.Collider): a box at the object's position, as big as its scale.
using System;

namespace UnityEngine {
	public class Collider : Component {
		internal float Extent (int axis) {
			return Math.Abs(transform.localScale[axis]) / 2;
		}

		internal bool Overlaps (Collider other) {
			for (int axis = 0; axis < 3; axis++) {
				if (Math.Abs(transform.position[axis] - other.transform.position[axis]) >= Extent(axis) + other.Extent(axis)) {
					return false;
				}
			}
			return true;
		}

		// How far along the ray the box begins, or -1 when the ray misses it within maxDistance.
		internal float Cast (Ray ray, float maxDistance) {
			float near = 0, far = maxDistance;
			for (int axis = 0; axis < 3; axis++) {
				float low = transform.position[axis] - Extent(axis), high = transform.position[axis] + Extent(axis);
				float origin = ray.origin[axis], direction = ray.direction[axis];
				if (direction == 0) {
					if (origin < low || origin > high) {
						return -1;
					}
					continue;
				}
				float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) {
					return -1;
				}
			}
			return near;
		}
	}
}
