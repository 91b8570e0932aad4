// Stand-ins for Google Play billing (AndroidBillingManager, unpaid), the ad network (Ads), the native dialogs (AndroidNative) and Google Play Games (the rest).
using System;
using System.Collections.Generic;
using UnityEngine;

public class AndroidBillingManager : MonoBehaviour {
	public static bool paid;

	void Awake() {
		BillingManager.OnInited();
	}

	public static void purchase(string sku) {
		if(paid)
			BillingManager.OnPurchasedItem(sku);
	}

	public static Dictionary<string, string> FetchPrices() {
		return new Dictionary<string, string>();
	}

	public static void RestorePurchases() {
	}
}

public static class Ads {
	public static void DeleteBanners() {
		Console.WriteLine("Banners deleted");
	}
}

public static class AndroidNative {
	public static void showMessage(string title, string message) {
		Console.WriteLine(title + " " + message);
	}
}

public class Singletone<T> where T : new() {
	public static T instance = new T();
}

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public class GooglePlayConnection {
	public static GPConnectionState state;

	public void connect() {
		state = GPConnectionState.STATE_CONNECTED;
		Console.WriteLine("Signed in");
	}
}

public class GooglePlayManager {
	public void submitScore(string leaderboard, int score) {
		Console.WriteLine("Score " + score + " sent to " + leaderboard);
	}

	public void showLeaderBoard(string leaderboard) {
		Console.WriteLine(leaderboard + " shown");
	}
}
