using UnityEngine;

public class StartMenuController : MonoBehaviour {

	public float timerLength;
	
	private float menuTimer;
	
	// Use this for initialization
	void Start () {
		menuTimer = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Same timing as the logo screen. When it expires, it opens the game scene.
		if (Time.time - menuTimer > timerLength) {
			Application.LoadLevel("TrafficLight");
		}
		
	}
}
