/*
 * Turns a command word and its arguments into one call to the plugin scripts, prints any text they
 * return, and exits 0; an unknown word or wrong argument count falls out of the switch to the
 * usage line and exit 1. Review and analytics need their calls in order: init before review, and
 * startSession, then logEvent, then endSession.
 */
using System;

// Plays the game's part: calls the scripts' static methods as the game's own code does.
public static class Program
{
	public static int Main(string[] args) {
		string command = args.Length > 0 ? args[0] : string.Empty;
		LocalizationPlugin.SocialPlatform platform;
		int score;
		switch (command) {
			case "advice" when args.Length == 1:
				AdvicePlugin.advice();
				return 0;
			case "alert" when args.Length == 4:
				AlertPlugin.alert(args[1], args[2], args[3]);
				return 0;
			case "more" when args.Length == 1:
				MorePlugin.more();
				return 0;
			case "review" when args.Length == 1:
				ReviewPlugin.init();
				ReviewPlugin.review();
				return 0;
			case "event" when args.Length == 2:
				FlurryPlugin.startSession();
				FlurryPlugin.logEvent(args[1]);
				FlurryPlugin.endSession();
				return 0;
			case "share" when args.Length == 2 && Enum.TryParse(args[1], out platform):
				Console.WriteLine(LocalizationPlugin.getShareString(platform));
				return 0;
			// With a third argument, "share Twitter 7" lands here; a score that int.TryParse
			// rejects drops to usage.
			case "share" when args.Length == 3 && Enum.TryParse(args[1], out platform) && int.TryParse(args[2], out score):
				Console.WriteLine(LocalizationPlugin.getShareScoreString(score, platform));
				return 0;
			case "text" when args.Length == 2:
				Console.WriteLine(LocalizationPlugin.getLocalString(args[1]));
				return 0;
		}
		Console.WriteLine("usage: example advice | alert TITLE MESSAGE BUTTON | more | review | event NAME | share Facebook|Twitter|SinaWeibo [SCORE] | text STRING");
		return 1;
	}
}
