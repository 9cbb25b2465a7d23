// Stands in for the Unity engine.
using System.Collections;

namespace UnityEngine;

public class Object
{
	static List<Object> scene = new ();
	public GameObject gameObject;
	public Object () => scene.Add (this);
	public static T FindObjectOfType<T> () => scene.OfType<T> ().FirstOrDefault ();
	public T GetComponent<T> () where T : Object => scene.OfType<T> ().FirstOrDefault (c => c.gameObject == gameObject);
}
public class GameObject : Object
{
	public GameObject () => gameObject = this;
	public T AddComponent<T> () where T : Object, new () => new T { gameObject = this };
}
public class MonoBehaviour : Object
{
	public void StartCoroutine (IEnumerator routine) => Task.Run (() => { while (routine.MoveNext ()) ; });
}
public class WaitForSeconds
{
	/// <summary>
	/// Sleeps when built here; in Unity it only marks a delay the engine waits out.
	/// </summary>
	public WaitForSeconds (float seconds) => Thread.Sleep ((int) (seconds * 1000));
}
public class Collision
{
	public GameObject gameObject;
}
public static class Application
{
	public static bool isEditor;
}
