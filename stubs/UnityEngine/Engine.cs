// Stand-in for the Unity engine (UnityEngine): only the members the project calls, plus what a
// host needs to play Unity's part (set the platform and the screen size, click a button).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor,
		OSXPlayer,
		WindowsPlayer,
		IPhonePlayer,
		Android,
		LinuxPlayer
	}

	public enum TextureFormat
	{
		ARGB32,
		RGBA32
	}

	public enum ScaleMode
	{
		ScaleAndCrop
	}

	public enum TextAlignment
	{
		Left,
		Center,
		Right
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
		}

		public static Color black { get { return new Color(0f, 0f, 0f); } }
		public static Color white { get { return new Color(1f, 1f, 1f); } }
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Object
	{
		public static void Destroy(Object obj)
		{
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		private static int nextNativeId = 1;
		private readonly int nativeId;

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			nativeId = nextNativeId++;
		}

		public int width { get; private set; }
		public int height { get; private set; }

		public void Apply()
		{
		}

		public int GetNativeTextureID()
		{
			return nativeId;
		}
	}

	/// <summary>
	/// A script component. The host calls its messages (OnEnable, OnGUI, ...) by name through
	/// SendMessage; UnitySendMessage finds it by its name, as Unity finds a GameObject.
	/// </summary>
	public class MonoBehaviour
	{
		private static readonly Dictionary<string, MonoBehaviour> live = new Dictionary<string, MonoBehaviour>();

		public MonoBehaviour()
		{
			name = GetType().Name;
		}

		public string name
		{
			get { return _name; }
			set { _name = value; live[value] = this; }
		}
		private string _name;

		public void SendMessage(string methodName, object value = null)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}

		public static MonoBehaviour Find(string name)
		{
			MonoBehaviour behaviour;
			return live.TryGetValue(name, out behaviour) ? behaviour : null;
		}
	}

	/// <summary>
	/// Immediate-mode GUI. A button returns true in the OnGUI pass after the host clicked its label.
	/// </summary>
	public static class GUI
	{
		private static readonly HashSet<string> clicked = new HashSet<string>();

		public static void Click(string text)
		{
			clicked.Add(text);
		}

		internal static bool TakeClick(string text)
		{
			return clicked.Remove(text);
		}

		public static bool Button(Rect position, string text)
		{
			return TakeClick(text);
		}

		public static Rect LastDrawnPosition;

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			LastDrawnPosition = position;
		}
	}

	public static class GUILayout
	{
		public static bool Button(string text)
		{
			return GUI.TakeClick(text);
		}

		public static void Space(float pixels)
		{
		}
	}
}
