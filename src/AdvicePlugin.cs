using System.Runtime.InteropServices;
using UnityEngine;

public class AdvicePlugin : MonoBehaviour
{
	[DllImport("__Internal")]
	private static extern void _advice(string email, string subject, string body);
	
	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static void advice() {
		Debug.Log ("Advice Call");
		string email = "feedback@mail.example";
		string subject = LocalizationPlugin.getLocalString ("Advice");
		string body = LocalizationPlugin.getAdviceString ();
		
		#if UNITY_IOS && (!UNITY_EDITOR)
		_advice(email, subject, body);
		#endif
		
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		AndroidJavaObject androidJavaObject = new AndroidJavaObject ("com.garlavio.advice.AdvicePlugin");
		androidJavaObject.Call ("advice", email, subject, body);
		#endif
	}
}
