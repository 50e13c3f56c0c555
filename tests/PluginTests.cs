/*
 * Compares what the plugin scripts write to the console through the device stub with the exact
 * Java calls and texts expected. The constructor gives every test instance a fresh StringWriter as
 * console output, and SetLanguage picks the device language by changing the UI culture, which the
 * stub's systemLanguage reads.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

// One class, since the scripts all write what reaches the device to the one console.
public class PluginTests
{
	private readonly StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit creates one instance per test, so output starts empty and holds only that test's
	/// lines.
	/// </summary>
	public PluginTests() {
		Console.SetOut(output);
	}

	/// <summary>
	/// Only the two-letter language counts: zh-CN gives Chinese, en-US English, anything else
	/// Unknown.
	/// </summary>
	private static void SetLanguage(string culture) {
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
	}

	[Fact]
	public void AdviceMailsTheFeedbackAddressWithTheChineseSubjectAndText() {
		SetLanguage("zh-CN");
		AdvicePlugin.advice();
		string text = "如果您对 " + LocalizationPlugin.getAppName() + " 有什么建议，请写在这里：";
		Assert.Contains("com.garlavio.advice.AdvicePlugin.advice(feedback@mail.example, 建议, " + text + ")", output.ToString());
	}

	[Fact]
	public void AlertHandsOnTitleMessageAndButton() {
		AlertPlugin.alert("Title", "Message", "OK");
		Assert.Equal("com.garlavio.alert.AlertPlugin.alert(Title, Message, OK)" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void AnalyticsSessionPassesTheActivityAndKeyAndLogsTheEvent() {
		FlurryPlugin.startSession();
		FlurryPlugin.logEvent("GameOver");
		FlurryPlugin.endSession();
		string agent = "com.flurry.android.FlurryAgent.";
		string activity = "com.unity3d.player.UnityPlayer.currentActivity";
		// Splitting on newlines leaves an empty last element after the final line break; comparing
		// arrays also fixes the order of start, event and end.
		Assert.Equal(new[] {
			agent + "onStartSession(" + activity + ", " + FlurryPlugin.API_KEY + ")",
			agent + "logEvent(GameOver)",
			agent + "onEndSession(" + activity + ")",
			""
		}, output.ToString().Split(Environment.NewLine));
	}

	[Fact]
	public void TextsAreTranslatedOnlyOnAChineseDevice() {
		SetLanguage("zh-CN");
		string chineseName = LocalizationPlugin.getAppName();
		Assert.Equal("确定", LocalizationPlugin.getLocalString("OK"));
		// A key with no translation comes back as passed, even on a Chinese device.
		Assert.Equal("Unknown text", LocalizationPlugin.getLocalString("Unknown text"));
		SetLanguage("en-US");
		Assert.Equal("OK", LocalizationPlugin.getLocalString("OK"));
		Assert.NotEqual(chineseName, LocalizationPlugin.getAppName());
	}

	[Theory]
	[InlineData("zh-CN", LocalizationPlugin.SocialPlatform.Twitter, "我刚在 #{0} 中获得了 7 分，强烈推荐。", "我正在玩 #{0} ，强烈推荐。")]
	[InlineData("zh-CN", LocalizationPlugin.SocialPlatform.SinaWeibo, "我刚在 #{0}# 中获得了 7 分，强烈推荐。", "我正在玩 #{0}# ，强烈推荐。")]
	[InlineData("en-US", LocalizationPlugin.SocialPlatform.Facebook, "I just got 7 scores in #{0} , it's awesome!", "I am playing #{0} , it's awesome!")]
	[InlineData("en-US", LocalizationPlugin.SocialPlatform.SinaWeibo, "I just got 7 scores in #{0}# , it's awesome!", "I am playing #{0}# , it's awesome!")]
	public void ShareTextsNameTheGameTheScoreAndBothStores(string culture, LocalizationPlugin.SocialPlatform platform, string scoreText, string playText) {
		SetLanguage(culture);
		string name = LocalizationPlugin.getAppName();
		string stores = "\nApp Store: " + LocalizationPlugin.APP_STORE_ADDRESS + "\nGoogle Play: " + LocalizationPlugin.GOOGLE_PLAY_ADDRESS;
		// {0} takes the app name in the current language; Sina Weibo rows close the hashtag with a
		// second #, while Twitter and Facebook rows do not, and both store lines follow after
		// newlines.
		Assert.Equal(string.Format(scoreText, name) + stores, LocalizationPlugin.getShareScoreString(7, platform));
		Assert.Equal(string.Format(playText, name) + stores, LocalizationPlugin.getShareString(platform));
	}

	[Fact]
	public void MoreOpensTheMoreGamesPage() {
		MorePlugin.more();
		Assert.Equal("com.garlavio.more.MorePlugin.more()" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void ReviewPromptGetsTheFiveChineseStringsInOrder() {
		SetLanguage("zh-CN");
		ReviewPlugin.init();
		ReviewPlugin.review();
		string reminder = "如果你喜欢玩这个游戏，你介意花一点时间给它评分吗？\n不会超过一分钟。\n感谢您的支持！";
		string plugin = "com.garlavio.review.ReviewPlugin.";
		// The stub joins arguments with commas, so this checks the joined text of the init
		// strings, then a separate review call.
		Assert.Equal(plugin + "init(评分, " + reminder + ", 评分, 不, 谢谢, 以后再说)" + Environment.NewLine
			+ plugin + "review()" + Environment.NewLine, output.ToString());
	}
}
