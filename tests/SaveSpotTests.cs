/*
 * Checks SaveSpot through console output: a touch prints, another half a second later prints
 * nothing, one 3.5 seconds after the first prints again, and only the tenth doAction(false) call
 * prints beatDowns.
 */
using UnityEngine;

[TestClass]
public class SaveSpotTests
{
	static PlayerAttackComponent player = new GameObject ().AddComponent<PlayerAttackComponent> ();
	/// <summary>
	/// Returns all text printed while act runs, so an empty string means nothing was posted.
	/// </summary>
	static string posts (Action act) { var output = new StringWriter (); Console.SetOut (output); act (); return output + ""; }
	[TestMethod]
	public void Touch ()
	{
		var spot = new GameObject ().AddComponent<SaveSpot> ();
		Action touch = () => spot.OnCollisionEnter (new Collision { gameObject = player.gameObject });
		Assert.AreNotEqual ("", posts (touch));
		Thread.Sleep (500);
		Assert.AreEqual ("", posts (touch));
		Thread.Sleep (3000);
		Assert.AreNotEqual ("", posts (touch));
	}
	[TestMethod]
	public void PeriodicCheckin ()
	{
		player.beatDowns++;
		for (int i = 1; i < 10; i++)
			Assert.AreEqual ("", posts (() => SaveSpot.doAction (false)));
		StringAssert.Contains (posts (() => SaveSpot.doAction (false)), "down " + player.beatDowns);
	}
}
