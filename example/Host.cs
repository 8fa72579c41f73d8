// Plays Unity's part for the three scenes, which are not written: builds each scene's objects with
// the fields that the scene would set, calls Awake, Start, Update and OnDestroy as Unity does, loads
// the level that Application.LoadLevel asks for, and presses the traffic-light screen's buttons.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Host {
	public const float frameStep = 0.1f;
	public string scene;
	public TrafficController traffic;
	private int game;
	private int frames;
	private List<GameObject> objects = new List<GameObject>();
	private List<GameObject> lamps = new List<GameObject>();
	private List<Text> texts = new List<Text>();

	public Host(int height, int game) {
		Screen.height = height;
		this.game = game;
		Time.time = 0f;
		Load("Logo");
	}

	public void Load(string name) {
		Leave();
		scene = name;
		Application.loadedLevelName = name;
		if (name == "Logo") {
			AddObject(name).AddComponent<LogoDRAVOVANController>().timerLength = 3f;
		} else if (name == "StartMenu") {
			AddObject(name).AddComponent<StartMenuController>().timerLength = 3f;
		} else if (name == "TrafficLight") {
			GameObject light = AddObject(name);
			// The first source plays on awake, matching "Audio 1".
			light.AddComponent<AudioSource>().Play();
			light.AddComponent<AudioSource>();
			traffic = light.AddComponent<TrafficController>();
			traffic.ads = AddObject("Ads").AddComponent<Ads>();
			traffic.ads.game = game;
			// Hands each lamp object and text to the field of its name, as Unity's scene loading does.
			foreach (FieldInfo field in typeof(TrafficController).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				if (field.FieldType == typeof(GameObject)) {
					GameObject lamp = AddObject(field.Name);
					lamps.Add(lamp);
					field.SetValue(traffic, lamp);
				} else if (field.FieldType == typeof(Text)) {
					Text text = AddObject(field.Name).AddComponent<Text>();
					texts.Add(text);
					field.SetValue(traffic, text);
				}
			}
		}
		Send("Awake");
		Send("Start");
	}

	/// <summary>Unloads the scene, so that its OnDestroy runs.</summary>
	public void Leave() {
		Send("OnDestroy");
		objects.Clear();
		lamps.Clear();
		texts.Clear();
		traffic = null;
	}

	public void Frame() {
		frames = frames + 1;
		Time.time = frames * frameStep;
		Send("Update");
		if (Application.loadedLevelName != scene) {
			Load(Application.loadedLevelName);
		}
	}

	public void Wait(float seconds) {
		for (int i = 0; i < System.Math.Round(seconds / frameStep); i++) {
			Frame();
		}
	}

	/// <summary>Presses a button of the traffic-light screen; ignored outside it.</summary>
	public void Press(string word) {
		if (traffic == null) return;
		if (word == "audio") {
			traffic.AudioLoop();
		} else if (word == "cycle") {
			traffic.Cycle();
		} else if (word == "lens") {
			traffic.Lens();
		} else if (word == "next") {
			traffic.Next();
		} else if (word == "timer") {
			traffic.Timer();
		} else if (word == "timernumber") {
			traffic.TimerNumber();
		}
	}

	/// <summary>The names of the lamp objects shown.</summary>
	public string Lamps() {
		List<string> shown = new List<string>();
		foreach (GameObject lamp in lamps) {
			if (lamp.activeSelf) shown.Add(lamp.name);
		}
		return string.Join(" ", shown);
	}

	/// <summary>Which AudioSource plays: "1", "2" or "none".</summary>
	public string Playing() {
		AudioSource[] sources = traffic.GetComponents<AudioSource>();
		for (int i = 0; i < sources.Length; i++) {
			if (sources[i].isPlaying) return "" + (i + 1);
		}
		return "none";
	}

	public string Describe() {
		if (traffic == null) return scene;
		List<string> shown = new List<string>();
		foreach (Text text in texts) {
			shown.Add(text.text);
		}
		return scene + " | lamps: " + Lamps() + " | " + string.Join(" | ", shown) + " | audio: " + Playing()
			+ " | ad: " + (AdController.shownSectionId ?? "none");
	}

	private GameObject AddObject(string name) {
		GameObject gameObject = new GameObject(name);
		objects.Add(gameObject);
		return gameObject;
	}

	private void Send(string message) {
		foreach (GameObject gameObject in objects) {
			gameObject.SendMessage(message);
		}
	}
}
