// Stand-in for Unity's UnityEngine: the types and members the mod calls.
using System;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public enum KeyCode { None }

	public struct Color
	{
		public float r, g, b, a;

		public static Color red => new Color { r = 1f, a = 1f };
	}

	public struct Vector2
	{
		/// <summary>
		/// Unlike Unity, x and y are discarded.
		/// </summary>
		public Vector2(float x, float y) { }
	}

	public static class Mathf
	{
		public static float Sin(float f) => (float)Math.Sin(f);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}
