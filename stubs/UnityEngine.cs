// A plain stand-in for the Unity engine's API: only the members that src/ calls.
namespace UnityEngine {
	public class MonoBehaviour {
		public AudioSource audio;
	}
	
	public class AudioClip {
		public string name;
		public int samples;
	}
	
	public class AudioSource {
		public AudioClip clip;
		public bool isPlaying;
		public int timeSamples;
		public float volume = 1.0F;
		public void Play () {
			timeSamples = 0;
			isPlaying = true;
			// Unlike Unity, Play makes no sound; it prints the clip name and volume for the tests
			// to read.
			System.Console.WriteLine(System.FormattableString.Invariant($"{clip.name} at volume {volume:0.00}")); // The speaker
		}
	}
	
	public enum EventType { MouseDown, Repaint }
	
	public class Event {
		public static Event current = new Event();
		public EventType type;
	}
	
	public enum RuntimePlatform { LinuxPlayer, Android }
	
	public enum KeyCode { None, Escape }
	
	public static class Application {
		public static RuntimePlatform platform;
		public static bool quitting; // Read by the player
		public static void Quit () {
			quitting = true;
		}
	}
	
	public static class Input {
		public static Vector2 mousePosition;
		public static KeyCode heldKey;
		public static bool GetKey (KeyCode key) {
			return key == heldKey;
		}
	}
	
	public static class Time {
		/// <summary>
		/// This is fixed, unlike Unity's value, which changes each frame.
		/// </summary>
		public static float deltaTime = 1.0F / 60.0F;
	}
	
	public static class Screen {
		public static int width = 800, height = 600;
	}
	
	public static class Random {
		static System.Random random = new System.Random();
		public static float value { get { return (float)random.NextDouble(); } }
	}
	
	public static class Mathf {
		public static float Sqrt (float f) {
			return (float)System.Math.Sqrt(f);
		}
	}
	
	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}
}
