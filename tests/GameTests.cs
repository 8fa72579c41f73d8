/*
 * Runs the game through Host frame by frame and checks which scene is loaded, which lamp shows and
 * for how long, the screen texts, which audio source plays and which advert section is shown.
 * Start builds a host and runs frames until the traffic-light scene is up, and each test then
 * presses buttons or waits. Hold and Steps time each lamp in simulated seconds from Time.time,
 * which the host sets to frames times 0.1. Screen.height, Time.time and AdController's fields are
 * static, so a test that reads them sets them first.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the game through the example's host, as the program runs it: one test a job of
/// ../shared/JOBS.md, then the rules those jobs rest on. The engine's and the ad SDK's stand-ins keep
/// their state in statics, so all tests stay in this one class and run one after another.
/// </summary>
public class GameTests {
	/// <summary>
	/// Each test assigns this field; xUnit also builds a new instance of the class for every test.
	/// </summary>
	private Host host;

	/// <summary>Starts the game and runs frames until the traffic-light screen is loaded.</summary>
	private TrafficController Start(int height = 720, int game = 1) {
		// The constructor loads Logo, so the loop below runs through the Logo and StartMenu
		// timers, 3 s each, before it returns.
		host = new Host(height, game);
		while (host.scene != "TrafficLight") host.Frame();
		return host.traffic;
	}

	private void Press(string word, int times = 1) {
		for (int i = 0; i < times; i++) host.Press(word);
	}

	/// <summary>Runs frames until the lamp shown changes, and returns how long the old one stayed.</summary>
	private float Hold() {
		// The start time is read before any frame runs, so the result covers every frame the old
		// lamp stayed on.
		float start = Time.time;
		string lamp = host.Lamps();
		// The 5000-frame cap ends the loop after 500 simulated seconds if the lamp never changes,
		// so Steps fails on the range check instead of looping forever.
		for (int i = 0; i < 5000 && host.Lamps() == lamp; i++) host.Frame();
		return Time.time - start;
	}

	/// <summary>Each lamp is shown for its delay, to within one frame.</summary>
	private void Steps(params (string lamp, float delay)[] steps) {
		foreach ((string lamp, float delay) in steps) {
			Assert.Equal(lamp, host.Lamps());
			// The lamp changes on the first frame after its delay has passed, so the hold can be
			// up to one frame longer than the delay; the 0.01 margin covers float error from
			// frames times 0.1. For a 120 s delay any value from 119.99 to 120.11 passes.
			Assert.InRange(Hold(), delay - 0.01f, delay + Host.frameStep + 0.01f);
		}
	}

	[Fact]
	public void LogoLoadsStartMenuOnTheFirstFrameAfterItsTimer() {
		host = new Host(720, 1);
		// 3 s is 30 frames, with Time.time at 3.0, which is not yet past the 3 s timer, so Logo is
		// still loaded.
		host.Wait(3f);
		Assert.Equal("Logo", host.scene);
		// Update asks for the next level during this frame, and Host loads it once the frame's
		// Update calls are done.
		host.Frame();
		Assert.Equal("StartMenu", host.scene);
	}

	[Fact]
	public void StartMenuLoadsTrafficLightOnTheFirstFrameAfterItsTimer() {
		host = new Host(720, 1);
		while (host.scene != "StartMenu") host.Frame();
		host.Wait(3f);
		Assert.Equal("StartMenu", host.scene);
		host.Frame();
		Assert.Equal("TrafficLight", host.scene);
	}

	[Fact]
	public void TrafficLightStartsOnCycle1Pattern1WithItsTextsAudioAndAdvert() {
		Start();
		Assert.Equal("TrafficLight | lamps: pattern1 | Audio 1 | Cycle 1 | Lens 1 | Timer 1 | Timer On | 120"
			+ " | audio: 1 | ad: SECTION_ID_GAME1_SMALL", host.Describe());
	}

	[Fact]
	public void UpdateCountsDownAndStepsWhenTheDelayHasPassed() {
		TrafficController traffic = Start();
		// Five frames take 0.5 s, and the count still shows 120.
		host.Wait(0.5f);
		Assert.Equal("120", traffic.timerCountText.text);
		// After 119.5 s the count shows 1, and the step to pattern2 comes within the next 0.6 s.
		host.Wait(119f);
		Assert.Equal("1", traffic.timerCountText.text);
		Assert.Equal("pattern1", host.Lamps());
		host.Wait(0.6f);
		Assert.Equal("pattern2", host.Lamps());
	}

	[Fact]
	public void Cycle1StepsThroughItsPatternsAndDelays() {
		Start();
		Steps(("pattern1", 120f), ("pattern2", 15f), ("pattern4", 10f), ("pattern5", 4f), ("pattern6", 87f),
			("pattern7", 4f));
		Assert.Equal("pattern1", host.Lamps());
	}

	[Fact]
	public void CycleShowsTheNextCyclesFirstPatternInTheCurrentLensWithItsDelay() {
		TrafficController traffic = Start();
		Press("lens");
		Press("cycle", 3);
		Assert.Equal("Cycle 4", traffic.cycleText.text);
		Steps(("pattern1s", 180f));
	}

	[Fact]
	public void CycleWrapsFrom12To1AndCycles7And8Flash() {
		TrafficController traffic = Start();
		Press("cycle", 6);
		Assert.Equal("Cycle 7", traffic.cycleText.text);
		Steps(("pattern9", 0.5f), ("pattern10", 0.5f), ("pattern9", 0.5f));
		Press("cycle");
		Steps(("pattern11", 0.5f), ("pattern10", 0.5f), ("pattern11", 0.5f));
		Press("cycle", 4);
		Assert.Equal("Cycle 12", traffic.cycleText.text);
		Assert.Equal("pattern13", host.Lamps());
		Press("cycle");
		Assert.Equal("Cycle 1", traffic.cycleText.text);
		Steps(("pattern1", 120f));
	}

	[Fact]
	public void Cycle9HoldsPattern9For120sBeforePattern12() {
		TrafficController traffic = Start();
		Press("cycle", 8);
		Assert.Equal("Cycle 9", traffic.cycleText.text);
		Steps(("pattern9", 120f));
		Assert.Equal("pattern12", host.Lamps());
	}

	[Fact]
	public void LensShowsTheSamePatternInEachStyleInTurn() {
		TrafficController traffic = Start();
		Press("next");
		Press("lens");
		Assert.Equal(("Lens 2", "pattern2s"), (traffic.lensText.text, host.Lamps()));
		Press("lens");
		Assert.Equal(("Lens 3", "pattern2l"), (traffic.lensText.text, host.Lamps()));
		Press("lens");
		Assert.Equal(("Lens 1", "pattern2"), (traffic.lensText.text, host.Lamps()));
	}

	[Fact]
	public void NextShowsTheCyclesNextPatternWithItsDelay() {
		Start();
		Press("next");
		Steps(("pattern2", 15f));
	}

	[Fact]
	public void NextKeepsAPatternNotListedForTheCycle() {
		TrafficController traffic = Start();
		Press("cycle", 3);
		// The pattern is set straight on the controller to one that cycle 4's list does not hold.
		traffic.pattern = 3;
		Press("next");
		Assert.Equal(3, traffic.pattern);
		Assert.Equal("pattern3", host.Lamps());
	}

	[Fact]
	public void TimerOffStopsTheSteppingAndOnRestartsTheCount() {
		TrafficController traffic = Start();
		Press("timer");
		// Two thousand frames pass, and with the timer off neither the lamp nor the count moves.
		host.Wait(200f);
		Assert.Equal(("Timer Off", "Off", "pattern1"), (traffic.timerText.text, traffic.timerCountText.text, host.Lamps()));
		Press("timer");
		Assert.Equal("Timer On", traffic.timerText.text);
		Steps(("pattern1", 120f));
	}

	[Fact]
	public void TimerRetimesTheCurrentStepInCycle2() {
		Start();
		Press("cycle");
		Press("next");
		Press("timernumber");
		Press("timer", 2);
		Steps(("pattern2", 16f));
	}

	[Fact]
	public void TimerNumber2ShortensTheRunningFirstStepOfCycle2() {
		TrafficController traffic = Start();
		Press("cycle");
		host.Wait(10f);
		Press("timernumber");
		Assert.Equal("Timer 2", traffic.timerNumberText.text);
		Steps(("pattern1", 75f));
	}

	[Fact]
	public void Cycle2UnderTimer2GoesFromPattern3ToPattern6() {
		Start();
		Press("timernumber");
		Press("cycle");
		Steps(("pattern1", 75f), ("pattern2", 16f), ("pattern3", 4f), ("pattern6", 41f), ("pattern7", 4f));
		Assert.Equal("pattern1", host.Lamps());
	}

	[Fact]
	public void AudioLoopPlaysAtMostOneSourceInTurn() {
		TrafficController traffic = Start();
		Press("audio");
		Assert.Equal(("Audio 2", "2"), (traffic.audioText.text, host.Playing()));
		Press("audio");
		Assert.Equal(("Audio Off", "none"), (traffic.audioText.text, host.Playing()));
		Press("audio");
		Assert.Equal(("Audio 1", "1"), (traffic.audioText.text, host.Playing()));
	}

	[Fact]
	public void AdvertReloadsEvery30sWhileTheTimerIsOff() {
		Start(720, 1);
		Press("timer");
		// The height changes after the first advert was loaded, so only a reload can pick up the
		// new band.
		Screen.height = 1440;
		// 29.9 s is 299 frames; 0.2 s more makes 301 frames, which passes the 30 s mark.
		host.Wait(29.9f);
		Assert.Equal("SECTION_ID_GAME1_SMALL", AdController.shownSectionId);
		host.Wait(0.2f);
		Assert.Equal("SECTION_ID_GAME1_XLARGE", AdController.shownSectionId);
	}

	[Fact]
	public void AdsLoadsTheSectionOfItsGameAndRemovesItWhenTheSceneIsLeft() {
		Start(1080, 3);
		Assert.Equal("SECTION_ID_GAME3_LARGE", AdController.shownSectionId);
		host.Leave();
		Assert.Null(AdController.shownSectionId);
	}

	[Fact]
	public void AdsPicksTheHeightBandWithStrictBounds() {
		Start(720, 5);
		foreach ((int height, string section) in new[] { (767, "SMALL"), (768, "MEDIUM"), (1079, "MEDIUM"),
				(1439, "LARGE"), (1440, "XLARGE") }) {
			Screen.height = height;
			// LoadAd is called directly so that each height is read without waiting for the 30 s
			// reload.
			host.traffic.ads.LoadAd();
			Assert.Equal("SECTION_ID_GAME5_" + section, AdController.shownSectionId);
		}
	}

	[Fact]
	public void AdsSetsNoSectionForAGameOutside1To8() {
		// Cleared first because a section id set by an earlier test would otherwise still be
		// there.
		AdController.sectionId = null;
		Start(720, 9);
		Assert.Null(AdController.sectionId);
		Assert.Null(AdController.shownSectionId);
	}

	[Fact]
	public void AdsUnderManualControlOutlivesTheScene() {
		Start();
		host.traffic.ads.manualControl = true;
		// Leave sends OnDestroy, the same as when the scene is unloaded.
		host.Leave();
		Assert.Equal("SECTION_ID_GAME1_SMALL", AdController.shownSectionId);
	}
}
