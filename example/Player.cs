/*
 * Runs the game scripts without an engine, one frame per line of standard input. A non-empty line
 * is called by name on every script. Then Update, a step of each running coroutine and LateUpdate
 * follow, and the frame prints the label text and the sound state.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Does Unity's part: builds the scene and plays frames.
public class Player {
	public static void Main(){
		UILabel label = new UILabel();
		SoundScript sound = new SoundScript { SoundOn = new GameObject(), SoundOff = new GameObject() };
		sound.SoundOff.SetActive(false);
		MonoBehaviour[] scripts = { new Motorcycle_Controller(), new InGamesAds(), sound, new LoadingControler { LoadingText = label,
			loadingText1 = "Loading 1", loadingText2 = "Loading 2", loadingText3 = "Loading 3", loadingText4 = "Loading 4", loadingText5 = "Loading 5" } };
		// Start runs here. Each coroutine it returns takes its first step now, and one that ends
		// on that step is dropped.
		var routines = scripts.Select(script => Send(script, "Start")).OfType<IEnumerator>().Where(routine => routine.MoveNext()).ToList();
		string line;
		while ((line = Console.ReadLine()) != null){
			foreach (MonoBehaviour script in scripts) if (line != "") Send(script, line);
			Time.deltaTime = 1;
			foreach (MonoBehaviour script in scripts) Send(script, "Update");
			routines.RemoveAll(routine => !routine.MoveNext());
			foreach (MonoBehaviour script in scripts) Send(script, "LateUpdate");
			Console.WriteLine("[" + label.text + "] " + (sound.SoundOn.activeSelf ? "SoundOn" : "SoundOff"));
		}
	}

	static object Send(MonoBehaviour script, string message){
		// Gives null when the script has no such method, so unknown lines and missing hooks are
		// skipped.
		return script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}
}
