using System;
using UnityEngine;

public class LocalizationPlugin : MonoBehaviour
{
	public static string IOS_APP_ID = "YOUR_IOS_APP_ID";
	public static string APP_STORE_ADDRESS = "http://itunes.apple.com/app/id" + IOS_APP_ID;
	
	public static string ANDROID_PACKAGE_NAME = "YOUR_ANDROID_PACKAGE_NAME";
	public static string GOOGLE_PLAY_ADDRESS = "http://play.google.com/store/apps/details?id=" + ANDROID_PACKAGE_NAME;
	
	public enum SocialPlatform {
		Facebook,
		Twitter,
		SinaWeibo
	}
	
	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static string getAppName() {
		if (Application.systemLanguage == SystemLanguage.Chinese) {
			return "团队跑酷";
		}
		return "TeamRun";
	}
	
	public static string getAdviceString() {
		string appName = getAppName();
		string adviceString = string.Empty;
		if (Application.systemLanguage == SystemLanguage.Chinese) {
			adviceString = "如果您对 " + appName + " 有什么建议，请写在这里：";
		}
		else {
			adviceString = "If you have some advice about " + appName + ", please write here:";
		}
		return adviceString;
	}
	
	public static string getShareScoreString(int score, SocialPlatform socialPlatform) {
		string appName = getAppName();
		string shareString = string.Empty;
		if (Application.systemLanguage == SystemLanguage.Chinese) {
			if (socialPlatform == SocialPlatform.Twitter || socialPlatform == SocialPlatform.Facebook) {
				shareString = "我刚在 #" + appName + " 中获得了 " + score + " 分，强烈推荐。\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
			else {
				shareString = "我刚在 #" + appName + "# 中获得了 " + score + " 分，强烈推荐。\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
		}
		else {
			if (socialPlatform == SocialPlatform.Twitter || socialPlatform == SocialPlatform.Facebook) {
				shareString = "I just got " + score + " scores in #" + appName + " , it's awesome!\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			} 
			else {
				shareString = "I just got " + score + " scores in #" + appName + "# , it's awesome!\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
		}

		return shareString;
	}
	
	public static string getShareString(SocialPlatform socialPlatform) {
		string appName = getAppName();
		string shareString = string.Empty;
		if (Application.systemLanguage == SystemLanguage.Chinese) {
			if (socialPlatform == SocialPlatform.Twitter || socialPlatform == SocialPlatform.Facebook) {
				shareString = "我正在玩 #" + appName + " ，强烈推荐。\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
			else {
				shareString = "我正在玩 #" + appName + "# ，强烈推荐。\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
		}
		else {
			if (socialPlatform == SocialPlatform.Twitter || socialPlatform == SocialPlatform.Facebook) {
				shareString = "I am playing #" + appName + " , it's awesome!\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			} 
			else {
				shareString = "I am playing #" + appName + "# , it's awesome!\nApp Store: " + APP_STORE_ADDRESS + "\nGoogle Play: " + GOOGLE_PLAY_ADDRESS;
			}
		}
		return shareString;
	}
	
	public static string getLocalString(string aString) {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		if (Application.systemLanguage == SystemLanguage.Chinese) {
			if (aString.Equals ("Share")) {
				return "分享";
			}
			else if (aString.Equals ("Share failed!")) {
				return "分享失败!";
			}
			else if (aString.Equals ("Share succeeded!")) {
				return "分享成功!";
			}
			else if (aString.Equals ("OK")) {
				return "确定";
			}
			else if (aString.Equals ("Review")) {
				return "评分";
			}
			else if (aString.Equals ("If you enjoy playing this game, would you mind taking a moment to rate it?\nIt won't take more than a minute.\nThanks for your support!")) {
				return "如果你喜欢玩这个游戏，你介意花一点时间给它评分吗？\n不会超过一分钟。\n感谢您的支持！";
			}
			else if (aString.Equals ("Rate it")) {
				return "评分";
			}
			else if (aString.Equals ("No, Thanks")) {
				return "不, 谢谢";
			}
			else if (aString.Equals ("Later")) {
				return "以后再说";
			}
			else if (aString.Equals ("BEST")) {
				return "最高分";
			}
			else if (aString.Equals ("Game Over")) {
				return "游戏结束";
			}
			else if (aString.Equals ("Retry")) {
				return "重新开始";
			}
			else if (aString.Equals ("Advice")) {
				return "建议";
			}
			else if (aString.Equals ("More")) {
				return "更多";
			}
			else if (aString.Equals ("Option")) {
				return "选项";
			}
			else if (aString.Equals ("OPTION")) {
				return "选项";
			}
			else if (aString.Equals ("Resume")) {
				return "继续游戏";
			}
			else if (aString.Equals ("RANKLIST")) {
				return "排行榜";
			}
			else if (aString.Equals ("Tap all black tiles")) {
				return "点击所有黑块儿";
			}
			else if (aString.Equals ("Tap all black tiles from bottom\nDon't miss one")) {
				return "点击屏幕最下方所有黑块儿\n不要错过任何一个";
			}
			else if (aString.Equals ("One Runner")) {
				return "一人行";
			}
			else if (aString.Equals ("Two Runners")) {
				return "二人行";
			}
			else if (aString.Equals ("Three Runners")) {
				return "三人行";
			}
		}
		#endif
		return aString;
	}
	
	
	
	
}
