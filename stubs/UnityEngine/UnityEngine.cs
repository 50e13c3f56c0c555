// A stand-in for the Unity engine and the device: only the members that the scripts in src/ call.
// The Java side lives on the device and is not written here; each Java call prints what reaches it.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public enum SystemLanguage
	{
		Chinese,
		English,
		Unknown
	}

	public static class Application
	{
		// The device's language, as the device reports it: here from the current UI culture, which LANG sets.
		public static SystemLanguage systemLanguage {
			get {
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
					case "zh": return SystemLanguage.Chinese;
					case "en": return SystemLanguage.English;
					default: return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		protected readonly string javaName;

		public AndroidJavaObject(string className, params object[] args) {
			javaName = className;
		}

		public void Call(string methodName, params object[] args) {
			Console.WriteLine(javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public void Dispose() {
		}

		public override string ToString() {
			return javaName;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) {
		}

		public void CallStatic(string methodName, params object[] args) {
			Call(methodName, args);
		}

		// A static field of the Java class, such as the player's currentActivity, named by its Java name.
		public T GetStatic<T>(string fieldName) {
			return (T)(object)new AndroidJavaObject(javaName + "." + fieldName);
		}
	}
}
