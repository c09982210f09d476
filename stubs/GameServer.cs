// Stand-in for the game's web services, answered in-process by the URL's path; no address is ever
// called. service.php: the rate check; purchase.php: purchase verification, always unpaid; p.php:
// the level editor's user list from users.json beside this file.
using System;
using System.Collections.Generic;
using System.IO;

public static class GameServer
{
	/// <summary>service.php's status: "yes" or "no" answer {"status":...}; any other setting is
	/// sent as the body itself (empty or broken answers).</summary>
	public static string serviceStatus = Environment.GetEnvironmentVariable("MICROBE_SERVICE") ?? "yes";

	public static void Answer(string url, Dictionary<string, string> fields, out string body, out string error)
	{
		body = null;
		error = null;
		string task;
		switch (Path.GetFileName(new Uri(url).AbsolutePath))
		{
			case "service.php":
				body = serviceStatus == "yes" || serviceStatus == "no" ? "{\"status\":\"" + serviceStatus + "\"}" : serviceStatus;
				break;
			case "purchase.php":
				body = "{\"status\":\"false\"}";
				break;
			case "p.php" when fields.TryGetValue("task", out task) && task == "getusers":
				body = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json"));
				break;
			default:
				error = "404 Not Found";
				break;
		}
	}
}
