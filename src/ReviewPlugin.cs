using System.Runtime.InteropServices;
using UnityEngine;

public class ReviewPlugin : MonoBehaviour
{
	[DllImport("__Internal")]
	private static extern void _init(string appID);
	
	[DllImport("__Internal")]
	private static extern void _review();

	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static void init() {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		string mReview = LocalizationPlugin.getLocalString ("Review");
		string mReviewReminder = LocalizationPlugin.getLocalString ("If you enjoy playing this game, would you mind taking a moment to rate it?\nIt won't take more than a minute.\nThanks for your support!");
		string mReviewButton = LocalizationPlugin.getLocalString ("Rate it");
		string mReviewDeny = LocalizationPlugin.getLocalString ("No, Thanks");
		string mReviewLater = LocalizationPlugin.getLocalString ("Later");
		 
		AndroidJavaObject androidJavaObject = new AndroidJavaObject ("com.garlavio.review.ReviewPlugin");
		androidJavaObject.Call ("init", mReview, mReviewReminder, mReviewButton, mReviewDeny, mReviewLater);
		#endif
		
		#if UNITY_IOS && (!UNITY_EDITOR)
		_init(LocalizationPlugin.IOS_APP_ID);
		#endif
	}
	
	public static void review() {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		AndroidJavaObject androidJavaObject = new AndroidJavaObject ("com.garlavio.review.ReviewPlugin");
		androidJavaObject.Call ("review");
		#endif
		
		#if UNITY_IOS && (!UNITY_EDITOR)
		_review();
		#endif
	}
}
