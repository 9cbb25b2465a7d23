/// <summary>
/// Posts the given message to the "/me/feed" path through FB.API.
/// </summary>
public class APIService
{
	public static void postToFB (string message)
	{
		FB.API ("/me/feed", message);
	}
}
