/*
 * Sets a player's counters from two integer arguments, then touches a save spot with it.
 */
using UnityEngine;

var player = new GameObject ().AddComponent<PlayerAttackComponent> ();
player.beatDowns = int.Parse (args[0]);
player.lunchMoney = int.Parse (args[1]);
new GameObject ().AddComponent<SaveSpot> ().OnCollisionEnter (new Collision { gameObject = player.gameObject });
