// A plain stand-in for the Unity player: it makes the scene's items and after each line of standard
// input runs frames until no clip plays.
using System;
using System.Reflection;
using UnityEngine;

public static class Player {
	public static void Main (string[] args) {
		Application.platform = args.Length > 0 && args[0] == "android" ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
		Application.quitting = false;
		AudioSource[] sources = new AudioSource[31];
		MonoBehaviour[] items = new MonoBehaviour[32];
		for (int i = 0; i < 31; i++){
			items[i] = i == 0 ? new InstructionsCS() : new SoundCS { Current = i };
			items[i].audio = sources[i] = new AudioSource { clip = new AudioClip { name = i == 0 ? "instructions" : "sound " + i, samples = 100000 } }; // Blank clips
		}
		items[31] = new MainCS();
		Call(items, "Start");
		
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null){
			string[] words = line.Split(' ');
			Input.heldKey = line == "esc" ? KeyCode.Escape : KeyCode.None;
			Event.current.type = words.Length == 2 ? EventType.MouseDown : EventType.Repaint;
			if (words.Length == 2){
				Input.mousePosition = new Vector2(int.Parse(words[0]), int.Parse(words[1]));
			}
			// Unlike Unity, which runs frames continuously, frames run here only after each input
			// line, and they stop once no source is playing.
			do {
				Call(items, "Update");
				Call(items, "OnGUI");
				Event.current.type = EventType.Repaint;
				foreach (AudioSource audio in sources){
					if (audio.isPlaying){
						audio.timeSamples += (int)(44100 * Time.deltaTime); // A frame of 44100 Hz sound
						audio.isPlaying = audio.timeSamples < audio.clip.samples;
					}
				}
			} while (Array.Exists(sources, audio => audio.isPlaying));
		}
	}
	
	static void Call (MonoBehaviour[] items, string name) {
		foreach (MonoBehaviour item in items){
			item.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(item, null);
		}
	}
}
