/*
 * Runs a timed display that shows one GameObject at a time, picked from three parallel sets of 16
 * by pattern (1–16) and lens (1–3). Every frame, Update compares Time.time with startTimer +
 * delayTimer. When the time runs out, Next looks up the following pattern and its duration in the
 * table for the current cycle, then hides every object and shows the chosen one. Public handlers
 * change the cycle, lens, audio track, timer state and timerNumber, and they share those fields
 * with Next. Separately, Update removes and reloads the ad every adTimer seconds, even while the
 * timer is off.
 */
using UnityEngine;
using UnityEngine.UI;

public class TrafficController : MonoBehaviour {
	/// <summary>
	/// Update reloads it through RemoveAd then LoadAd every adTimer seconds.
	/// </summary>
	public Ads ads;
    /// <summary>
    /// Filled in Awake from the AudioSource components on this GameObject; AudioLoop indexes [0]
    /// and [1], so at least two must be present.
    /// </summary>
    private AudioSource[] audios;
    /// <summary>
    /// Used by cycle 2, where pattern 1 is visited twice per loop; false marks the first visit and
    /// true the second.
    /// </summary>
    public bool alternate;
    /// <summary>
    /// While false, Update neither updates the countdown text nor calls Next, so the current
    /// pattern stays shown.
    /// </summary>
    public bool timer;
    /// <summary>
    /// Seconds between ad reloads; Start replaces any value below 10 with 30.
    /// </summary>
    public float adTimer;
    /// <summary>
    /// Seconds the current pattern stays before Next runs; set by Start, Cycle, Next and
    /// TimerNumber.
    /// </summary>
    public float delayTimer;
    /// <summary>
    /// Time.time at which the current pattern's countdown began; each change of pattern through
    /// Cycle or Next resets it.
    /// </summary>
    public float startTimer;
    /// <summary>
    /// Time.time of the last ad load.
    /// </summary>
    public float startTimer2;
    /// <summary>
    /// 1 and 2 play audios[0] and audios[1]; 3 means no audio.
    /// </summary>
    public int audioLoop;
    /// <summary>
    /// Ranges 1–12 and picks which transition table Next follows.
    /// </summary>
    public int cycle;
    /// <summary>
    /// 1 selects the unsuffixed objects, 2 the "s" set and 3 the "l" set.
    /// </summary>
    public int lens;
    public int pattern;
    /// <summary>
    /// 1 or 2; in cycles 2, 5 and 6 the value 2 selects a different set of delays.
    /// </summary>
    public int timerNumber;
    /// <summary>
    /// The three sets of 16 are parallel: patternN, patternNs and patternNl stand for the same
    /// pattern under lenses 1, 2 and 3.
    /// </summary>
    public GameObject pattern1;
    public GameObject pattern2;
    public GameObject pattern3;
    public GameObject pattern4;
    public GameObject pattern5;
    public GameObject pattern6;
    public GameObject pattern7;
    public GameObject pattern8;
    public GameObject pattern9;
    public GameObject pattern10;
    public GameObject pattern11;
    public GameObject pattern12;
    public GameObject pattern13;
    public GameObject pattern14;
    public GameObject pattern15;
    public GameObject pattern16;
    public GameObject pattern1s;
    public GameObject pattern2s;
    public GameObject pattern3s;
    public GameObject pattern4s;
    public GameObject pattern5s;
    public GameObject pattern6s;
    public GameObject pattern7s;
    public GameObject pattern8s;
    public GameObject pattern9s;
    public GameObject pattern10s;
    public GameObject pattern11s;
    public GameObject pattern12s;
    public GameObject pattern13s;
    public GameObject pattern14s;
    public GameObject pattern15s;
    public GameObject pattern16s;
    public GameObject pattern1l;
    public GameObject pattern2l;
    public GameObject pattern3l;
    public GameObject pattern4l;
    public GameObject pattern5l;
    public GameObject pattern6l;
    public GameObject pattern7l;
    public GameObject pattern8l;
    public GameObject pattern9l;
    public GameObject pattern10l;
    public GameObject pattern11l;
    public GameObject pattern12l;
    public GameObject pattern13l;
    public GameObject pattern14l;
    public GameObject pattern15l;
    public GameObject pattern16l;
    public Text audioText;
    public Text cycleText;
    public Text lensText;
    public Text timerNumberText;
    public Text timerText;
    public Text timerCountText;

	void Awake() {
		audios = GetComponents<AudioSource>();
	}

	void Start() {
		alternate = false;
		audioLoop = 1;
		audioText.text = "Audio 1";
		cycle = 1;
		cycleText.text = "Cycle 1";
		timer = true;
		timerText.text = "Timer On";
		timerCountText.text = "120";
		startTimer = Time.time;
		delayTimer = 120f;
		if (adTimer < 10f) {
			adTimer = 30f;
		}
		lens = 1;
		lensText.text = "Lens 1";
		timerNumber = 1;
		timerNumberText.text = "Timer 1";
		pattern = 1;
		SetAllInactive();
		pattern1.SetActive(true);
		// startTimer2 is set after the first load, so the first reload happens adTimer seconds
		// from now.
		LoadAd();
		startTimer2 = Time.time;
	}
	
	void Update() {
		if (timer) {
			// Shows the remaining time plus one, truncated. For example, with startTimer 10,
			// delayTimer 120 and Time.time 50.3 this gives (int)80.7 = 80, and it shows 1 during
			// the last second.
			timerCountText.text = "" + (int) (startTimer + delayTimer - Time.time + 1);
			// Next resets startTimer, so this fires once per period; it is checked per frame, so a
			// 0.5 s delay flips on the first frame after it elapses.
			if (Time.time > startTimer + delayTimer) {
				Next();
			}
		}
		if (Time.time > startTimer2 + adTimer) {
			RemoveAd();
			LoadAd();
			startTimer2 = Time.time;
		}
	}
	
	private void LoadAd() {
		ads.LoadAd();
	}
	
	private void RemoveAd() {
		ads.RemoveAd();
	}
	
	/// <summary>
	/// Only activates; callers run SetAllInactive first so exactly one object ends up visible. A
	/// lens or pattern outside 1–3 or 1–16 leaves everything hidden.
	/// </summary>
	private void DisplayPattern() {
		if (lens == 1) {
			if (pattern == 1) {
				pattern1.SetActive(true);
			} else if (pattern == 2) {
				pattern2.SetActive(true);
			} else if (pattern == 3) {
				pattern3.SetActive(true);
			} else if (pattern == 4) {
				pattern4.SetActive(true);
			} else if (pattern == 5) {
				pattern5.SetActive(true);
			} else if (pattern == 6) {
				pattern6.SetActive(true);
			} else if (pattern == 7) {
				pattern7.SetActive(true);
			} else if (pattern == 8) {
				pattern8.SetActive(true);
			} else if (pattern == 9) {
				pattern9.SetActive(true);
			} else if (pattern == 10) {
				pattern10.SetActive(true);
			} else if (pattern == 11) {
				pattern11.SetActive(true);
			} else if (pattern == 12) {
				pattern12.SetActive(true);
			} else if (pattern == 13) {
				pattern13.SetActive(true);
			} else if (pattern == 14) {
				pattern14.SetActive(true);
			} else if (pattern == 15) {
				pattern15.SetActive(true);
			} else if (pattern == 16) {
				pattern16.SetActive(true);
			}
		} else if (lens == 2) {
			if (pattern == 1) {
				pattern1s.SetActive(true);
			} else if (pattern == 2) {
				pattern2s.SetActive(true);
			} else if (pattern == 3) {
				pattern3s.SetActive(true);
			} else if (pattern == 4) {
				pattern4s.SetActive(true);
			} else if (pattern == 5) {
				pattern5s.SetActive(true);
			} else if (pattern == 6) {
				pattern6s.SetActive(true);
			} else if (pattern == 7) {
				pattern7s.SetActive(true);
			} else if (pattern == 8) {
				pattern8s.SetActive(true);
			} else if (pattern == 9) {
				pattern9s.SetActive(true);
			} else if (pattern == 10) {
				pattern10s.SetActive(true);
			} else if (pattern == 11) {
				pattern11s.SetActive(true);
			} else if (pattern == 12) {
				pattern12s.SetActive(true);
			} else if (pattern == 13) {
				pattern13s.SetActive(true);
			} else if (pattern == 14) {
				pattern14s.SetActive(true);
			} else if (pattern == 15) {
				pattern15s.SetActive(true);
			} else if (pattern == 16) {
				pattern16s.SetActive(true);
			}
		} else if (lens == 3) {
			if (pattern == 1) {
				pattern1l.SetActive(true);
			} else if (pattern == 2) {
				pattern2l.SetActive(true);
			} else if (pattern == 3) {
				pattern3l.SetActive(true);
			} else if (pattern == 4) {
				pattern4l.SetActive(true);
			} else if (pattern == 5) {
				pattern5l.SetActive(true);
			} else if (pattern == 6) {
				pattern6l.SetActive(true);
			} else if (pattern == 7) {
				pattern7l.SetActive(true);
			} else if (pattern == 8) {
				pattern8l.SetActive(true);
			} else if (pattern == 9) {
				pattern9l.SetActive(true);
			} else if (pattern == 10) {
				pattern10l.SetActive(true);
			} else if (pattern == 11) {
				pattern11l.SetActive(true);
			} else if (pattern == 12) {
				pattern12l.SetActive(true);
			} else if (pattern == 13) {
				pattern13l.SetActive(true);
			} else if (pattern == 14) {
				pattern14l.SetActive(true);
			} else if (pattern == 15) {
				pattern15l.SetActive(true);
			} else if (pattern == 16) {
				pattern16l.SetActive(true);
			}
		}
	}
	
	private void SetAllInactive() {
		pattern1.SetActive(false);
		pattern2.SetActive(false);
		pattern3.SetActive(false);
		pattern4.SetActive(false);
		pattern5.SetActive(false);
		pattern6.SetActive(false);
		pattern7.SetActive(false);
		pattern8.SetActive(false);
		pattern9.SetActive(false);
		pattern10.SetActive(false);
		pattern11.SetActive(false);
		pattern12.SetActive(false);
		pattern13.SetActive(false);
		pattern14.SetActive(false);
		pattern15.SetActive(false);
		pattern16.SetActive(false);
		pattern1s.SetActive(false);
		pattern2s.SetActive(false);
		pattern3s.SetActive(false);
		pattern4s.SetActive(false);
		pattern5s.SetActive(false);
		pattern6s.SetActive(false);
		pattern7s.SetActive(false);
		pattern8s.SetActive(false);
		pattern9s.SetActive(false);
		pattern10s.SetActive(false);
		pattern11s.SetActive(false);
		pattern12s.SetActive(false);
		pattern13s.SetActive(false);
		pattern14s.SetActive(false);
		pattern15s.SetActive(false);
		pattern16s.SetActive(false);
		pattern1l.SetActive(false);
		pattern2l.SetActive(false);
		pattern3l.SetActive(false);
		pattern4l.SetActive(false);
		pattern5l.SetActive(false);
		pattern6l.SetActive(false);
		pattern7l.SetActive(false);
		pattern8l.SetActive(false);
		pattern9l.SetActive(false);
		pattern10l.SetActive(false);
		pattern11l.SetActive(false);
		pattern12l.SetActive(false);
		pattern13l.SetActive(false);
		pattern14l.SetActive(false);
		pattern15l.SetActive(false);
		pattern16l.SetActive(false);
	}
	
	public void AudioLoop() {
		// Both tracks are stopped first so switching never plays two at once; the order is 1 → 2 →
		// off → 1.
		audios[0].Stop();
		audios[1].Stop();
		audioLoop = audioLoop + 1;
		if (audioLoop > 3) {
			audioLoop = 1;
		}
		if (audioLoop == 3) {
			audioText.text = "Audio Off";
		} else {
			audioText.text = "Audio " + audioLoop;
			audios[audioLoop-1].Play();
		}
	}

	/// <summary>
	/// Wraps 12 back to 1 and clears alternate so cycle 2 starts on the first visit of pattern 1.
	/// Each branch picks the opening pattern and the same delay that Next gives when that cycle's
	/// loop returns to its opening pattern.
	/// </summary>
	public void Cycle() {
		alternate = false;
		cycle = cycle + 1;
		if (cycle > 12) {
			cycle = 1;
		}
		cycleText.text = "Cycle " + cycle;
		SetAllInactive();
		// For cycles 5 and 6 the opening delay is 95 s with timerNumber 2 and otherwise 139 s.
		if (cycle == 5 || cycle == 6) {
			pattern = 1;
			if (lens == 1) {
				pattern1.SetActive(true);
			} else if (lens == 2) {
				pattern1s.SetActive(true);
			} else {
				pattern1l.SetActive(true);
			}
			if (timerNumber == 2) {
				delayTimer = 95f;
			} else {
				delayTimer = 139f;
			}
		} else if (cycle == 7) {
			pattern = 9;
			if (lens == 1) {
				pattern9.SetActive(true);
			} else if (lens == 2) {
				pattern9s.SetActive(true);
			} else {
				pattern9l.SetActive(true);
			}
			delayTimer = 0.5f;
		} else if (cycle == 8) {
			pattern = 11;
			if (lens == 1) {
				pattern11.SetActive(true);
			} else if (lens == 2) {
				pattern11s.SetActive(true);
			} else {
				pattern11l.SetActive(true);
			}
			delayTimer = 0.5f;
		} else if (cycle == 9) {
			pattern = 9;
			if (lens == 1) {
				pattern9.SetActive(true);
			} else if (lens == 2) {
				pattern9s.SetActive(true);
			} else {
				pattern9l.SetActive(true);
			}
			delayTimer = 120f;
		} else if (cycle == 12) {
			pattern = 13;
			if (lens == 1) {
				pattern13.SetActive(true);
			} else if (lens == 2) {
				pattern13s.SetActive(true);
			} else {
				pattern13l.SetActive(true);
			}
			delayTimer = 120f;
		} else {
			pattern = 1;
			if (lens == 1) {
				pattern1.SetActive(true);
			} else if (lens == 2) {
				pattern1s.SetActive(true);
			} else {
				pattern1l.SetActive(true);
			}
			if (timerNumber == 2 && cycle == 2) {
				delayTimer = 75f;
			} else if (cycle == 4) {
				delayTimer = 180f;
			} else {
				delayTimer = 120f;
			}
		}
		startTimer = Time.time;
	}

	/// <summary>
	/// Keeps pattern and the running countdown and only swaps which set of objects shows it.
	/// </summary>
	public void Lens() {
		lens = lens + 1;
		if (lens > 3) {
			lens = 1;
		}
		lensText.text = "Lens " + lens;
		SetAllInactive();
		DisplayPattern();
	}

	/// <summary>
	/// Each cycle's branch maps the current pattern to its successor and that successor's duration.
	/// One loop of cycles 1–6 and 9–12 adds up to 240 s with timerNumber 1; for example, cycle 4
	/// gives 180 + 56 + 4. A pattern missing from the table stays unchanged but is still
	/// redisplayed, and its countdown restarts with the old delay.
	/// </summary>
	public void Next() {
		if (cycle == 1) {
			if (pattern == 1) {
				// pattern1
				pattern = 2;
				delayTimer = 15f;
			} else if (pattern == 2) {
				// pattern2
				pattern = 4;
				delayTimer = 10f;
			} else if (pattern == 4) {
				// pattern4
				pattern = 5;
				delayTimer = 4f;
			} else if (pattern == 5) {
				// pattern5
				pattern = 6;
				delayTimer = 87f;
			} else if (pattern == 6) {
				// pattern6
				pattern = 7;
				delayTimer = 4f;
			} else if (pattern == 7) {
				// pattern7
				pattern = 1;
				delayTimer = 120f;
			}
		} else if (cycle == 2) {
			// Order matters: with timerNumber 1 the loop is 1 → 2 (11 s) → 3 (4) → 1 (14,
			// alternate true) → 6 (87) → 7 (4) → 1 (120), for 240 s in total. With timerNumber 2
			// it is 1 → 2 (16) → 3 (4) → 6 (41) → 7 (4) → 1 (75), for 140 s.
			if (pattern == 1 && !alternate) {
				pattern = 2;
				if (timerNumber == 2) {
					delayTimer = 16f;
				} else {
					delayTimer = 11f;
				}
				alternate = true;
			} else if (pattern == 2) {
				// pattern2
				pattern = 3;
				delayTimer = 4f;
			} else if (pattern == 3) {
				// pattern3
				if (timerNumber == 2) {
					pattern = 6;
					delayTimer = 41f;
					alternate = false;
				} else {
					pattern = 1;
					delayTimer = 14f;
				}
			} else if (pattern == 1 && alternate) {
				pattern = 6;
				delayTimer = 87f;
				alternate = false;
			} else if (pattern == 6) {
				// pattern6
				pattern = 7;
				delayTimer = 4f;
			} else if (pattern == 7) {
				// pattern7
				pattern = 1;
				if (timerNumber == 2) {
					delayTimer = 75f;
				} else {
					delayTimer = 120f;
				}
			}
		} else if (cycle == 3) {
			if (pattern == 1) {
				// pattern1
				pattern = 6;
				delayTimer = 97f;
			} else if (pattern == 6) {
				// pattern6
				pattern = 7;
				delayTimer = 4f;
			} else if (pattern == 7) {
				// pattern7
				pattern = 2;
				delayTimer = 15f;
			} else if (pattern == 2) {
				// pattern2
				pattern = 3;
				delayTimer = 4f;
			} else if (pattern == 3) {
				// pattern3
				pattern = 1;
				delayTimer = 120f;
			}
		} else if (cycle == 4) {
			if (pattern == 1) {
				// pattern1
				pattern = 4;
				delayTimer = 56f;
			} else if (pattern == 4) {
				// pattern4
				pattern = 8;
				delayTimer = 4f;
			} else if (pattern == 8) {
				// pattern8
				pattern = 1;
				delayTimer = 180f;
			}
		} else if (cycle == 5) {
			// The timerNumber 2 delays add up to 95 + 26 + 4 + 11 + 4 = 140 s, against 139 + 15 +
			// 4 + 78 + 4 = 240 s for timerNumber 1.
			if (pattern == 1) {
				// pattern1
				pattern = 4;
				if (timerNumber == 2) {
					delayTimer = 26f;
				} else {
					delayTimer = 15f;
				}
			} else if (pattern == 4) {
				// pattern4
				pattern = 5;
				delayTimer = 4f;
			} else if (pattern == 5) {
				// pattern5
				pattern = 6;
				if (timerNumber == 2) {
					delayTimer = 11f;
				} else {
					delayTimer = 78f;
				}
			} else if (pattern == 6) {
				// pattern6
				pattern = 7;
				delayTimer = 4f;
			} else if (pattern == 7) {
				// pattern7
				pattern = 1;
				if (timerNumber == 2) {
					delayTimer = 95f;
				} else {
					delayTimer = 139f;
				}
			}
		} else if (cycle == 6) {
			// As in cycle 5, a loop adds up to 95 + 15 + 26 + 4 = 140 s with timerNumber 2 and 139
			// + 82 + 15 + 4 = 240 s otherwise.
			if (pattern == 1) {
				// pattern1
				pattern = 6;
				if (timerNumber == 2) {
					delayTimer = 15f;
				} else {
					delayTimer = 82f;
				}
			} else if (pattern == 6) {
				// pattern6
				pattern = 4;
				if (timerNumber == 2) {
					delayTimer = 26f;
				} else {
					delayTimer = 15f;
				}
			} else if (pattern == 4) {
				// pattern4
				pattern = 8;
				delayTimer = 4f;
			} else if (pattern == 8) {
				// pattern8
				pattern = 1;
				if (timerNumber == 2) {
					delayTimer = 95f;
				} else {
					delayTimer = 139f;
				}
			}
		} else if (cycle == 7) {
			if (pattern == 9) {
				// pattern9
				pattern = 10;
				delayTimer = 0.5f;
			} else if (pattern == 10) {
				// pattern10
				pattern = 9;
				delayTimer = 0.5f;
			}
		} else if (cycle == 8) {
			if (pattern == 11) {
				// pattern11
				pattern = 10;
				delayTimer = 0.5f;
			} else if (pattern == 10) {
				// pattern10
				pattern = 11;
				delayTimer = 0.5f;
			}
		} else if (cycle == 9) {
			if (pattern == 9) {
				// pattern9
				pattern = 12;
				delayTimer = 116f;
			} else if (pattern == 12) {
				// pattern12
				pattern = 11;
				delayTimer = 4f;
			} else if (pattern == 11) {
				// pattern11
				pattern = 9;
				delayTimer = 120f;
			}
		} else if (cycle == 10) {
			if (pattern == 1) {
				// pattern1
				pattern = 4;
				delayTimer = 15f;
			} else if (pattern == 4) {
				// pattern4
				pattern = 5;
				delayTimer = 4f;
			} else if (pattern == 5) {
				// pattern5
				pattern = 6;
				delayTimer = 97f;
			} else if (pattern == 6) {
				// pattern6
				pattern = 7;
				delayTimer = 4f;
			} else if (pattern == 7) {
				// pattern7
				pattern = 1;
				delayTimer = 120f;
			}
		} else if (cycle == 11) {
			if (pattern == 1) {
				// pattern1
				pattern = 6;
				delayTimer = 87f;
			} else if (pattern == 6) {
				// pattern6
				pattern = 4;
				delayTimer = 10f;
			} else if (pattern == 4) {
				// pattern4
				pattern = 16;
				delayTimer = 4f;
			} else if (pattern == 16) {
				// pattern16
				pattern = 2;
				delayTimer = 15f;
			} else if (pattern == 2) {
				// pattern2
				pattern = 3;
				delayTimer = 4f;
			} else if (pattern == 3) {
				// pattern3
				pattern = 1;
				delayTimer = 120f;
			}
		} else if (cycle == 12) {
			if (pattern == 13) {
				// pattern13
				pattern = 15;
				delayTimer = 116f;
			} else if (pattern == 15) {
				// pattern15
				pattern = 14;
				delayTimer = 4f;
			} else if (pattern == 14) {
				// pattern14
				pattern = 13;
				delayTimer = 120f;
			}
		}	
		// Hiding everything before DisplayPattern guarantees that only the new pattern's object is
		// active.
		SetAllInactive();
		DisplayPattern();
		startTimer = Time.time;
	}

	/// <summary>
	/// Steps pattern back one place, only for cycles 2, 5 and 6, and leaves delayTimer, the display
	/// and startTimer untouched. Timer calls it just before Next, so Next lands on the same pattern
	/// and recomputes its delay for the current timerNumber.
	/// </summary>
	void Previous() {
		if (cycle == 2) {
			if (pattern == 1 && !alternate) {
				pattern = 7;
			} else if (pattern == 2) {
				// pattern2
				pattern = 1;
				alternate = false;
			} else if (pattern == 3) {
				// pattern3
				pattern = 2;
			} else if (pattern == 1 && alternate) {
				pattern = 3;
			} else if (pattern == 6) {
				// pattern6
				if (timerNumber == 2) {
					pattern = 3;
				} else {
					pattern = 1;
					alternate = true;
				}
			} else if (pattern == 7) {
				// pattern7
				pattern = 6;
			}
		} else if (cycle == 5) {
			if (pattern == 1) {
				// pattern1
				pattern = 7;
			} else if (pattern == 4) {
				// pattern4
				pattern = 1;
			} else if (pattern == 5) {
				// pattern5
				pattern = 4;
			} else if (pattern == 6) {
				// pattern6
				pattern = 5;
			} else if (pattern == 7) {
				// pattern7
				pattern = 6;
			}
		} else if (cycle == 6) {
			if (pattern == 1) {
				// pattern1
				pattern = 8;
			} else if (pattern == 6) {
				// pattern6
				pattern = 1;
			} else if (pattern == 4) {
				// pattern4
				pattern = 6;
			} else if (pattern == 8) {
				// pattern8
				pattern = 4;
			}
		}
	}

	/// <summary>
	/// In cycles 2, 5 and 6, Previous then Next re-enters the current pattern, restarting its full
	/// delay under the current timerNumber; this also happens when the timer is being switched off.
	/// </summary>
	public void Timer() {
		timer = !timer;
		if (cycle == 2 || cycle == 5 || cycle == 6) {
			Previous();
			Next();
		}
		if (timer == true) {
			timerText.text = "Timer On";
			// Restarts the countdown from now, so turning the timer on always gives the current
			// pattern its full delay.
			startTimer = Time.time;
		} else {
			timerText.text = "Timer Off"; 
			timerCountText.text = "Off";
		}
	}

	/// <summary>
	/// Switches between 1 and 2. Only switching to 2 shortens an in-progress wait on pattern 1 in
	/// cycles 2, 5 and 6. For example, in cycle 5 a 139 s delay becomes 95 s counted from now.
	/// Switching back to 1 changes no delay until the next Next or Cycle.
	/// </summary>
	public void TimerNumber() {
		timerNumber = timerNumber + 1;
		if (timerNumber > 2) {
			timerNumber = 1;
		}
		timerNumberText.text = "Timer " + timerNumber;
		if (timerNumber == 2) {
			if (cycle == 2 && pattern == 1 && delayTimer > 75f) {
				delayTimer = 75f;
				startTimer = Time.time;
			} else if (cycle == 5 && pattern == 1 && delayTimer > 95f) {
				delayTimer = 95f;
				startTimer = Time.time;
			} else if (cycle == 6 && pattern == 1 && delayTimer > 95f) {
				delayTimer = 95f;
				startTimer = Time.time;
			}
		}
	}
}
