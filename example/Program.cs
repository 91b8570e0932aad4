/*
 * Creates one object carrying both the billing manager and the game services manager.
 */
using UnityEngine;

GameObject game = new GameObject();
game.AddComponent<BillingManager>();
game.AddComponent<GameServicesManager>();
