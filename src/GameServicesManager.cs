/*
 * Sends leaderboard scores and display requests to Google Play games services, acting only on the
 * "leaderboard" key; Awake attaches a PlayServiceStartConnect component to this object. A score
 * sent while disconnected is dropped, and opening the board while disconnected only starts a
 * connection.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameServicesManager : MonoBehaviour
{
	public const int MAX_SCORE_FOR_FIRST_FREE_BALL_TRAINING_ACHIEVEMENT = 10000;
	public const string LEADERBOARD = "leaderboard";

	static Dictionary<string, int> _leaderBoardsAndroid;
	static Dictionary<string, int> _leaderBoardsIOS;
	
	void Awake()
	{
		gameObject.AddComponent<PlayServiceStartConnect>();
	}
	
	
	public static void SubmitScoreToLeaderboard(string name, int score)
	{
		// Any name other than LEADERBOARD matches no case, so nothing is sent.
		switch (name)
		{
		case LEADERBOARD:
			if (IsPlayerConnected())
			{
				Singletone<GooglePlayManager>.instance.submitScore(LEADERBOARD, score);
			}
			break;
		}
	}
	
	public static void ShowLeaderboard(string name)
	{
		switch (name)
		{
		case LEADERBOARD:
			if (IsPlayerConnected())
			{
				Singletone<GooglePlayManager>.instance.showLeaderBoard(LEADERBOARD);
			}
			else
			{
				ConnectPlayer();
			}
			break;
		}
	}
	
	public static bool IsPlayerConnected()
	{
			// Reads the static connection state, so it needs no instance.
			return (GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED);
	}
	
	private static void ConnectPlayer()
	{
			Singletone<GooglePlayConnection>.instance.connect();
	}
}
