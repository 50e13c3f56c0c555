using UnityEngine;

public class AlertPlugin : MonoBehaviour
{
	// Use this for initialization
	private void Start() {
	
	}
	
	// Update is called once per frame
	private void Update()
	{
	
	}
	
	public static void alert(string title, string message, string positiveButton) {
		#if UNITY_ANDROID && (!UNITY_EDITOR)
		AndroidJavaObject androidJavaObject = new AndroidJavaObject ("com.garlavio.alert.AlertPlugin");
		androidJavaObject.Call ("alert", title, message, positiveButton);
		#endif
	}
}
