/*
 * On start, connects to Google Play through the single shared connection instance.
 */
using UnityEngine;

public class PlayServiceStartConnect : MonoBehaviour
{
	void Start()
	{
		Singletone<GooglePlayConnection>.instance.connect();
	}
}
