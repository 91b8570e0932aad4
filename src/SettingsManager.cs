/// <summary>
/// Keeps one process-wide flag saying whether ads were removed, settable through SetRemovedAds.
/// </summary>
public class SettingsManager {
	public static bool removedAds;

	public static void SetRemovedAds(bool value) {
		removedAds = value;
	}
}
