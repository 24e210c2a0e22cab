using UnityEngine;

public partial class MainCS : MonoBehaviour {
	public static int Current; // The shared stage counter
	
	// Use this for initialization
	void Start () {
		Current = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Stages run up to 30, then wrap to 1 so stage 0 plays only once.
		if (Current > 30){ // Reset the loop
			Current = 1;
		}
		
		if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)){
			Application.Quit();
		}
	}
}
