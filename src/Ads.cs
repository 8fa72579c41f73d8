/*
 * Picks a display ad section from the game number and the current screen height, then asks
 * AdController to set up and load that ad. Each load first destroys any current ad, then
 * initializes one section, then loads it. Unless manualControl is set, the ad is loaded when the
 * object starts and destroyed when it is destroyed. With manualControl set, other code must call
 * LoadAd and RemoveAd itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ads : MonoBehaviour {

	/// <summary>
	/// When true, Start and OnDestroy return at once, so nothing loads or destroys the ad on its
	/// own.
	/// </summary>
	public bool manualControl = false;
	/// <summary>
	/// Selects the group of section ids, and only the values 1 to 8 match a branch in LoadAd. The
	/// default of 0, or any other value, picks no section, but LoadAd still calls
	/// AdController.loadAd.
	/// </summary>
	public int game = 0;

	void Start () {
		if (manualControl) return;
		LoadAd();
	}

	public void LoadAd () {
		// The current ad is cleared before a section is chosen, so LoadAd can be called more than
		// once on the same object.
		RemoveAd();
		// Each game uses the same height bands in pixels: below 768 is small, 768 to 1079 is
		// medium, 1080 to 1439 is large, and 1440 or more is xlarge. For example, a height of 1080
		// fails the first two tests and passes the third, so it gets the LARGE section. The branch
		// order matters, because each test relies on the ones before it having failed.
		if (game == 1 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME1_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 1 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME1_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 1 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME1_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 1) {
			AdController.initAdWithSectionId("SECTION_ID_GAME1_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 2 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME2_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 2 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME2_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 2 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME2_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 2) {
			AdController.initAdWithSectionId("SECTION_ID_GAME2_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 3 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME3_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 3 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME3_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 3 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME3_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 3) {
			AdController.initAdWithSectionId("SECTION_ID_GAME3_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 4 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME4_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 4 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME4_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 4 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME4_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 4) {
			AdController.initAdWithSectionId("SECTION_ID_GAME4_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 5 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME5_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 5 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME5_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 5 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME5_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 5) {
			AdController.initAdWithSectionId("SECTION_ID_GAME5_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 6 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME6_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 6 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME6_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 6 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME6_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 6) {
			AdController.initAdWithSectionId("SECTION_ID_GAME6_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 7 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME7_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 7 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME7_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 7 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME7_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 7) {
			AdController.initAdWithSectionId("SECTION_ID_GAME7_XLARGE", AdController.TYPE_DISPLAY);
		}

		else if (game == 8 && Screen.height < 768) {
			AdController.initAdWithSectionId("SECTION_ID_GAME8_SMALL", AdController.TYPE_DISPLAY);
		}
		else if (game == 8 && Screen.height < 1080) {
			AdController.initAdWithSectionId("SECTION_ID_GAME8_MEDIUM", AdController.TYPE_DISPLAY);
		}
		else if (game == 8 && Screen.height < 1440) {
			AdController.initAdWithSectionId("SECTION_ID_GAME8_LARGE", AdController.TYPE_DISPLAY);
		}
		else if (game == 8) {
			AdController.initAdWithSectionId("SECTION_ID_GAME8_XLARGE", AdController.TYPE_DISPLAY);
		}



		
		// Runs after whichever branch was taken, including the case where none matched.
		AdController.loadAd();
	}
	
	void OnDestroy () {
		// Mirrors the check in Start, so an ad loaded by hand is never destroyed here.
		if (manualControl) return;
		RemoveAd();
	}

	/// <summary>
	/// Public so code using manualControl can clear the ad. LoadAd also calls it before every load.
	/// </summary>
	public void RemoveAd () {
		AdController.destroyAd();
	}
}
