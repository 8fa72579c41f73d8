using UnityEngine;

public class LogoDRAVOVANController : MonoBehaviour {

	public float timerLength;

	private float logoTimer;

	// Use this for initialization
	void Start () {
		logoTimer = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Strict comparison, so the switch comes on the first frame after timerLength seconds.
		if (Time.time - logoTimer > timerLength) {
			Application.LoadLevel("StartMenu");
		}

	}
}
