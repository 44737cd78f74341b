/*
 * Stand-in for Unity: the members the panel calls, plus the screen size and click the host sets.
 * Controls map the click onto the canvas through GUI.matrix and print their kind, text, screen
 * rect and value. TRS keeps translation and scale; rotation is not applied.
 */
using System;

namespace UnityEngine {
	public class MonoBehaviour {}
	public class GUISkin {}

	public struct Vector3 {
		public static Vector3 zero;
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {
		public static Quaternion AngleAxis (float angle, Vector3 axis) { return default; }
	}

	public struct Matrix4x4 {
		public static Matrix4x4 identity = new Matrix4x4 { scale = new Vector3(1,1,1) };
		public Vector3 translation, scale;
		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) { return new Matrix4x4 { translation = pos, scale = s }; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Screen { public static int width, height; }

	public static class GUI {
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static Vector3? click;

		public static void Label (Rect position, string text) { Draw("Label", text, position, ""); }

		public static int SelectionGrid (Rect position, int selected, string[] texts, int xCount) {
			int cell;
			if (Hit(position) && (cell = (int)(y * ((texts.Length + xCount - 1) / xCount)) * xCount + (int)(x * xCount)) < texts.Length) selected = cell;
			string shown = "";
			for (int i = 0; i < texts.Length; i++) shown += i == selected ? " [" + texts[i] + "]" : " " + texts[i];
			return Draw("SelectionGrid", shown.Trim(), position, selected);
		}

		public static float HorizontalSlider (Rect position, float value, float leftValue, float rightValue) {
			return Draw("HorizontalSlider", "", position, Hit(position) ? leftValue + (rightValue - leftValue) * x : value);
		}

		public static bool Toggle (Rect position, bool value, string text) {
			return Draw("Toggle", text, position, Hit(position) != value);
		}

		// The click mapped back onto the canvas, as x, y in the rect: 0 to 1 inside.
		static float x, y;
		static bool Hit (Rect r) {
			Vector3 c = click ?? new Vector3(float.NaN, float.NaN, 0);
			x = ((c.x - matrix.translation.x) / matrix.scale.x - r.x) / r.width;
			y = ((c.y - matrix.translation.y) / matrix.scale.y - r.y) / r.height;
			return x >= 0 && x < 1 && y >= 0 && y < 1;
		}

		static T Draw<T> (string kind, string text, Rect r, T value) {
			Vector3 t = matrix.translation, s = matrix.scale;
			Console.WriteLine(kind + " \"" + text + "\" (" + (t.x + r.x * s.x) + "," + (t.y + r.y * s.y) + " " + r.width * s.x + "x" + r.height * s.y + ") " + value);
			return value;
		}
	}
}
