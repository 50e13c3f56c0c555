using System.Runtime.InteropServices;
using UnityEngine;

public class MorePlugin : MonoBehaviour
{
	[DllImport("__Internal")]
	private static extern void _more();
	
	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static void more() {		
		#if UNITY_IOS && (!UNITY_EDITOR)
		_more();
		#endif
		
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		AndroidJavaObject androidJavaObject = new AndroidJavaObject ("com.garlavio.more.MorePlugin");
		androidJavaObject.Call ("more");
		#endif
	}
}
