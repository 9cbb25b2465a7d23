// Stands in for Facebook: prints the post.
public static class FB
{
	public static void API (string query, string message) => Console.WriteLine ($"FB.API {query}: {message}");
}
