/*
 * Posts a status message through APIService.postToFB when an object with a PlayerAttackComponent
 * collides, or on every tenth non-forced call to doAction. Static fields remember the last posted
 * beat-down and lunch-money counts, so only increases are announced. Nothing runs in the editor.
 */
using UnityEngine;

public class SaveSpot : MonoBehaviour
{
	private bool detecting = true;
	private static int latestLunchMoney = 0;
	private static int latestBeatDown = 0;
	private static int showCounter = 0;
	
	public void OnCollisionEnter (Collision collision)
	{
		if (!detecting) {
			return;
		}
		PlayerAttackComponent pac = collision.gameObject.GetComponent<PlayerAttackComponent> ();
		if (pac != null) {
			// Cleared first so repeated contacts don't post again; the callback scheduled with 3f
			// sets it back.
			detecting = false;
			GALLENIAUtil.getInstance ().doStartCoRoutine (() => {
				detecting = true;
			}
			, 3f);
			doAction (true);
		}
	}
	public static void doAction (bool alwaysCheckin)
	{
		if (!Application.isEditor) {
			if (alwaysCheckin) {
				checkin (alwaysCheckin);
			} else {
				showCounter++;
			}
			// Non-forced calls check in when the counter reaches 10, 20 and so on.
			if (!alwaysCheckin && showCounter % 10 == 0) {
				checkin (alwaysCheckin);
			}
		}
	}
	public static void checkin (bool alwaysCheckin)
	{
		PlayerAttackComponent player = GALLENIAUtil.getPlayer ();

		// Sends at most one message per call. Beat-downs win over lunch money. The generic invite
		// is sent only when neither count rose and alwaysCheckin is true.
		if (player.beatDowns > latestBeatDown) {
			APIService.postToFB ("I've beat down " + player.beatDowns + " people in MMORPG Project!!!");
			latestBeatDown = player.beatDowns;
		} else if (player.lunchMoney > latestLunchMoney) {
			APIService.postToFB ("I've got $" + player.lunchMoney + " in MMORPG Project!!!");
			latestLunchMoney = player.lunchMoney;
		} else if (alwaysCheckin) {
			APIService.postToFB ("Join me or fight me in the Best MMORPG Game on Android!!  You can even make your own quests in this game.  How cool is that!?!?");
		}
	}
}
