using System.Runtime.InteropServices;
using UnityEngine;

public class FlurryPlugin : MonoBehaviour
{
	[DllImport("__Internal")]
	private static extern void _startSession(string apiKey);
	
	[DllImport("__Internal")]
	private static extern void _logEvent(string eventName);
	
	public static string API_KEY = "YOUR_FLURRY_API_KEY";
	
	
	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static void startSession() {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		using (AndroidJavaClass flurry = new AndroidJavaClass("com.flurry.android.FlurryAgent"))
		using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity"))
			{
	            flurry.CallStatic("onStartSession", activity, API_KEY);
	        }
		}
		#endif
	}
	
	public static void endSession() {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		using (AndroidJavaClass flurry = new AndroidJavaClass("com.flurry.android.FlurryAgent"))
		using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity"))
			{
	            flurry.CallStatic("onEndSession", activity);
	        }
		}
		#endif
	}
	
	public static void logEvent(string eventName) {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		using (AndroidJavaClass flurry = new AndroidJavaClass("com.flurry.android.FlurryAgent"))
		{
			flurry.CallStatic("logEvent", eventName);
		}
		#endif
	}
}
