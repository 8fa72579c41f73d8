// Plain stand-in for the ad SDK's AdController, a phone plug-in that talks to an ad network: it
// keeps the section id last set and records which section's advert is shown, or that none is.
public static class AdController {
	public const int TYPE_DISPLAY = 1;
	public static string sectionId;
	/// <summary>The section whose advert is shown, or null when none is.</summary>
	public static string shownSectionId;

	public static void initAdWithSectionId(string sectionId, int adType) {
		AdController.sectionId = sectionId;
	}

	public static void loadAd() {
		shownSectionId = sectionId;
	}

	public static void destroyAd() {
		shownSectionId = null;
	}
}
