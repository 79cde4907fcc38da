// Stands in for the Unity engine: only what FourCornersController uses.
using System;

namespace UnityEngine {
	public class MonoBehaviour {}

	public class Transform {
		public Vector3 localPosition, localScale = new Vector3(1, 1, 1);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// A zero vector gives NaN components here, while Unity returns a zero vector.
		/// </summary>
		public Vector3 normalized => (1 / MathF.Sqrt(x * x + y * y + z * z)) * this;
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(float f, Vector3 v) => new Vector3(f * v.x, f * v.y, f * v.z);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public static class Mathf {
		public static float Sign(float f) => f < 0 ? -1 : 1;
		public static float Abs(float f) => Math.Abs(f);
		public static float Clamp(float v, float min, float max) => Math.Clamp(v, min, max);
	}

	public static class Time {
		/// <summary>
		/// A fixed 0.1 here, unlike Unity's smoothed per-frame value.
		/// </summary>
		public const float smoothDeltaTime = 0.1f;
	}

	public static class Application {
		public static bool quitting;
		public static void Quit() => quitting = true;
	}
}

namespace UnityEngine.InputSystem {
	public class KeyControl {
		public bool isPressed, wasPressedThisFrame;
		public void Set(bool down) { wasPressedThisFrame = down && !isPressed; isPressed = down; }
	}

	public class Keyboard {
		public static Keyboard current = new Keyboard();
		public KeyControl qKey = new KeyControl(), upArrowKey = new KeyControl(), downArrowKey = new KeyControl();
	}
}
