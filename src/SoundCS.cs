using UnityEngine;

public partial class SoundCS : MonoBehaviour {
	public int Current;
	bool stop;
	Vector2 pos = new Vector2();
	float length = 100.0F;
	
	// Use this for initialization
	void Start () {
		stop = false;
		// The hidden spot is drawn once per object in Start, so it stays fixed across loops. Mouse
		// coordinates share this bottom-left origin.
		pos = new Vector2(Screen.width * Random.value, Screen.height * Random.value);
		// Half the screen diagonal: on 800x600, length is 500, so a click 50 pixels away gives
		// volume 0.9.
		length = Mathf.Sqrt(Screen.width * Screen.width + Screen.height * Screen.height) / 2.0F;
	}
	
	// Renders the GUI items
	void OnGUI () {
		if (MainCS.Current == Current){ // This is the active item for the current GUI item
			if (!stop){ // We haven't encountered the sound yet
				audio.volume *= 1.0F - 0.6F * Time.deltaTime; // Faintly fade the volume down over time so the player has to keep searching
				
				if (Event.current.type == EventType.MouseDown){
					float dx = pos.x - Input.mousePosition.x;
					float dy = pos.y - Input.mousePosition.y;
					
					float volume = 1.0F - Mathf.Sqrt(dx*dx + dy*dy) / length; // Calculates how close the mouse is to the center of the item's position on the screen
					if (volume <= 0.2F){ // We don't want the player to lose the sound entirely
						volume = 0.2F;
					}
					audio.volume = volume;
					audio.Play();
					
					if (volume >= 0.9F){ // We're close enough to the center of the item to advance
						audio.volume = 1.0F;
						stop = true;
					}
				}
			} else {
				// Requiring isPlaying stops the stage from advancing before the winning click's
				// sound has started.
				if (audio.isPlaying && audio.timeSamples + 50000 >= audio.clip.samples){ // Sound is done with some overshoot to make sure we stop it
					MainCS.Current++;
					stop = false;
				}
			}
		}
	}
}
