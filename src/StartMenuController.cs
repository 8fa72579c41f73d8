using UnityEngine;

public class StartMenuController : MonoBehaviour {

	public float timerLength;
	
	private float logoTimer;
	
	// Use this for initialization
	void Start () {
		logoTimer = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Same timing as the logo screen. When it expires, it opens the game scene.
		if (Time.time - logoTimer > timerLength) {
			Application.LoadLevel("TrafficLight");
		}
		
	}
}
