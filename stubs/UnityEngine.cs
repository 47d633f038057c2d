// Stand-in for the Unity engine: the members the scripts call. Levels and preferences are logged.
using System;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive(bool value){
			activeSelf = value;
		}
	}

	public class AsyncOperation {
	}

	public static class Application {
		public static AsyncOperation LoadLevelAsync(int index){
			Debug.Log("loading level " + index);
			return new AsyncOperation();
		}
	}

	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class PlayerPrefs {
		/// <summary>
		/// This stub only logs, while Unity's PlayerPrefs.SetInt also stores the value under the
		/// key.
		/// </summary>
		public static void SetInt(string key, int value){
			Debug.Log("saved " + key + " = " + value);
		}
	}
}
