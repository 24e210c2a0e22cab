using UnityEngine;

public partial class InstructionsCS : MonoBehaviour {
	public int Current;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Renders GUI elements
	void OnGUI () {
		// Only the item whose Current matches the shared stage counter responds, so each stage
		// object waits its turn.
		if (MainCS.Current == Current){ // This item is the active item, we do our code
			if (audio.isPlaying){ // Waiting for sound to finish
				// Advancing once fewer than 50000 samples remain means the stage moves on slightly
				// before the clip ends.
				if (audio.timeSamples + 50000 >= audio.clip.samples){ // Go to next stage with a bit of overshoot to make sure the sound stops
					MainCS.Current++;
				}
			} else if (Event.current.type == EventType.MouseDown){ // Start playing sound when the player clicks
				audio.Play();
			}
		}
	}
}
