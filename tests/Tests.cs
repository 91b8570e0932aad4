/*
 * Checks the billing and game services managers by reading shared static flags and what the stubs
 * print. xUnit builds a new Tests instance for each test, so the constructor resets the static
 * state these tests touch and points Console at a fresh writer first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// NewLine is fixed to \n so the expected strings match on any platform.
	/// </summary>
	StringWriter output = new StringWriter { NewLine = "\n" };

	public Tests() {
		AndroidBillingManager.paid = false;
		BillingManager.prices = null;
		SettingsManager.removedAds = false;
		GooglePlayConnection.state = GPConnectionState.STATE_DISCONNECTED;
		Console.SetOut(output);
	}

	[Fact]
	public void StartFillsPrices() {
		new GameObject().AddComponent<BillingManager>();
		Assert.NotNull(BillingManager.prices);
	}

	[Fact]
	public void BuyRemoveAdsOnlyWhenPaid() {
		// While paid is false this purchase completes nothing, and the paid "coins" purchase must
		// still leave ads on.
		BillingManager.PurchaseItem(BillingManager.REMOVE_ADS);
		AndroidBillingManager.paid = true;
		BillingManager.PurchaseItem("coins");
		Assert.False(SettingsManager.removedAds);
		BillingManager.PurchaseItem(BillingManager.REMOVE_ADS);
		Assert.True(SettingsManager.removedAds);
		// Only the paid REMOVE_ADS purchase may delete banners, so exactly one line is expected.
		Assert.Equal("Banners deleted\n", output.ToString());
	}

	[Fact]
	public void RestoreShowsDialog() {
		BillingManager.RestorePurchases();
		Assert.Contains("Purchases restored!", output.ToString());
	}

	[Fact]
	public void StartSignsIn() {
		new GameObject().AddComponent<GameServicesManager>();
		Assert.True(GameServicesManager.IsPlayerConnected());
	}

	[Fact]
	public void SubmitScoreOnlyWhenSignedIn() {
		// Nothing may print before sign-in; once connected, only the LEADERBOARD submission of 7
		// appears.
		GameServicesManager.SubmitScoreToLeaderboard(GameServicesManager.LEADERBOARD, 5);
		Assert.False(GameServicesManager.IsPlayerConnected());
		GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
		GameServicesManager.SubmitScoreToLeaderboard("other", 6);
		GameServicesManager.SubmitScoreToLeaderboard(GameServicesManager.LEADERBOARD, 7);
		Assert.Equal("Score 7 sent to leaderboard\n", output.ToString());
	}

	[Fact]
	public void ShowLeaderboardSignsInFirst() {
		// The first call only signs in, and the board shows on the second.
		GameServicesManager.ShowLeaderboard(GameServicesManager.LEADERBOARD);
		Assert.Equal("Signed in\n", output.ToString());
		GameServicesManager.ShowLeaderboard(GameServicesManager.LEADERBOARD);
		Assert.Equal("Signed in\nleaderboard shown\n", output.ToString());
	}
}
