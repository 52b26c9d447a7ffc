// Stands in for the Unity engine: transforms, vectors and the small maths that src/ calls.
using System;
using System.Globalization;

namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		Vector3 angles;

		// Each angle reads back in 0..360.
		public Vector3 localEulerAngles {
			get { return angles; }
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}
		public Quaternion rotation {
			get { return Quaternion.Euler(angles); }
			set { localEulerAngles = value.eulerAngles; }
		}
		public Vector3 forward { get { return Turn(Vector3.forward); } }

		public void Rotate(Vector3 eulerAngles) {
			localEulerAngles = angles + eulerAngles;
		}

		public void Rotate(float x, float y, float z) {
			Rotate(new Vector3(x, y, z));
		}

		// Moves along the object's own axes.
		public void Translate(Vector3 translation) {
			position = position + Turn(translation);
		}

		static float Wrap(float a) {
			return (a % 360 + 360) % 360;
		}

		// Unity's order: z, then x, then y.
		Vector3 Turn(Vector3 v) {
			double r = Math.PI / 180, sx = Math.Sin(angles.x * r), cx = Math.Cos(angles.x * r);
			double sy = Math.Sin(angles.y * r), cy = Math.Cos(angles.y * r);
			double sz = Math.Sin(angles.z * r), cz = Math.Cos(angles.z * r);
			double x = v.x * cz - v.y * sz, y = v.x * sz + v.y * cz, z = v.z;
			double y1 = y * cx - z * sx, z1 = y * sx + z * cx;
			return new Vector3((float)(x * cy + z1 * sy), (float)y1, (float)(z1 * cy - x * sy));
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 operator -(Vector3 a) {
			return new Vector3(-a.x, -a.y, -a.z);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString() {
			return "(" + F(x) + ", " + F(y) + ", " + F(z) + ")";
		}

		// Adding 0 turns a rounded -0 into 0.
		static string F(float f) {
			return (Math.Round(f, 2) + 0).ToString("F2", CultureInfo.InvariantCulture);
		}
	}

	// Carries the Euler angles, nothing more.
	public struct Quaternion {
		public Vector3 eulerAngles;

		public static Quaternion Euler(Vector3 euler) {
			return new Quaternion { eulerAngles = euler };
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf {
		public static float Abs(float f) {
			return Math.Abs(f);
		}

		public static float Clamp(float value, float min, float max) {
			// Math.Clamp throws when min exceeds max, unlike Unity's Mathf.Clamp, which returns
			// one of the bounds instead.
			return Math.Clamp(value, min, max);
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		// The max is excluded.
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Screen {
		/// <summary>
		/// A fixed 800 by 480 here, unlike Unity, where these report the actual screen.
		/// </summary>
		public static int width = 800, height = 480;
	}

	/// <summary>
	/// deltaTime is fixed at timeScale/60 in this stub, unlike Unity, where it follows the real
	/// length of the last frame.
	/// </summary>
	public static class Time {
		public static float timeScale = 1;

		// One frame is 1/60 s.
		public static float deltaTime { get { return timeScale / 60f; } }
	}
}
