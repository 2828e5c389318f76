// Stand-in for the Unity engine and the game's Android activity: it prints what they would do.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Empty here, whereas Unity keeps the target alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) {}
	}
	public class MonoBehaviour : Object {}
	public class Texture : Object {}
	public class GUISkin : Object {}
	public record struct Rect(float x, float y, float width, float height);
	public static class Screen {
		public static int width = 800, height = 480;
	}
	public static class PlayerPrefs {
		const string F = "PlayerPrefs.txt";
		public static bool HasKey(string key) => File.Exists(F) && File.ReadLines(F).Any(l => l.StartsWith(key + "="));
		/// <summary>
		/// Appends a line without replacing earlier ones, and this stub offers no way to read the
		/// value back, unlike Unity.
		/// </summary>
		public static void SetInt(string key, int value) => File.AppendAllText(F, key + "=" + value + "\n");
	}
	public static class Application {
		public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}
	public static class Resources {
		public static Object Load(string path) => File.Exists(AppContext.BaseDirectory + "Resources/" + path + ".guiskin") ? new GUISkin { name = path } : null;
	}
	public static class GUI {
		public static GUISkin skin;
		public static (float x, float y)? tap;
		public static void DrawTexture(Rect position, Texture image) => Console.WriteLine($"DrawTexture {position} {image.name} skin {skin?.name}");
		public static bool Button(Rect position, Texture image) {
			Console.WriteLine($"Button {position} {image.name}");
			return tap is var (x, y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
	public class AndroidJavaObject : IDisposable {
		protected string path;
		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new() => new T { path = path + "." + fieldName };
		public void Call(string methodName, params object[] args) => Console.WriteLine($"{path}.{methodName}({string.Join(", ", args)})");
		public void Dispose() {}
	}
	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) { path = className; }
	}
}
