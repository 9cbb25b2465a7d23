/*
 * Lazily creates one shared instance on the first getInstance call, whose coroutine runner calls
 * an action after a delay in seconds; getPlayer returns the first PlayerAttackComponent found, or
 * null.
 */
using UnityEngine;

public class GALLENIAUtil : MonoBehaviour
{
	private static GALLENIAUtil instance;

	public static GALLENIAUtil getInstance ()
	{
		if (instance == null) {
			instance = new GameObject ().AddComponent<GALLENIAUtil> ();
		}
		return instance;
	}
	public void doStartCoRoutine (Action action, float seconds)
	{
		StartCoroutine (waitAndRun (action, seconds));
	}
	private System.Collections.IEnumerator waitAndRun (Action action, float seconds)
	{
		yield return new WaitForSeconds (seconds);
		action ();
	}
	public static PlayerAttackComponent getPlayer ()
	{
		return FindObjectOfType<PlayerAttackComponent> ();
	}
}
