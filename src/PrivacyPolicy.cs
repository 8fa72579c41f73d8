using UnityEngine;

public class PrivacyPolicy : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
}
