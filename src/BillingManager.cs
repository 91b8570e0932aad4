/*
 * Sends remove-ads purchase requests to the Android billing component attached on Awake, and
 * handles purchase results by turning ads off and deleting banners. Prices are loaded once billing
 * reports it is initialized.
 */
using System.Collections.Generic;
using UnityEngine;

public class BillingManager : MonoBehaviour {
	public const string REMOVE_ADS = "remove_ads";
	public static Dictionary<string, string> prices;

	static Dictionary<string, int> itemIds;

	static Dictionary<string, int> storeItemIds;

	void Awake() {
		gameObject.AddComponent<AndroidBillingManager>();
	}

	public static void PurchaseItem(string sku) {
		// Only REMOVE_ADS is forwarded; any other sku is ignored.
		switch(sku) {
		case REMOVE_ADS:
			AndroidBillingManager.purchase(REMOVE_ADS);
			break;
		}
	}

	public static void OnPurchasedItem(string genericSku) {
		switch(genericSku) {
		case REMOVE_ADS:
			SettingsManager.SetRemovedAds(true);
			Ads.DeleteBanners();
			break;
		// This second sku has the same effect as REMOVE_ADS.
		case "flippygoal_remove_ads":
			SettingsManager.SetRemovedAds(true);
			Ads.DeleteBanners();
			break;
		}
	}

	public static void OnConsumedItem(string genericSku) {
	}

	public static void OnInited() {
		prices = AndroidBillingManager.FetchPrices();
	}

	public static void RestorePurchases() {
		AndroidBillingManager.RestorePurchases();
		// The message shows as soon as the restore call returns.
		AndroidNative.showMessage("Purchases restored!", string.Empty);
	}
}
