// Stand-in for the engine's Android Java bridge: a device that answers the Java calls the game makes from values the host sets.
using System;

namespace UnityEngine
{
	/// <summary>What the stand-in device answers; the host (or a test) sets these.</summary>
	public static class AndroidDevice
	{
		public static string externalStorageState = "mounted";
		public static string externalStorageDirectory = "/sdcard";
		public static string packageName = "com.zenrelor.game";
		public static int versionCode = 1;
	}

	public class AndroidJavaObject : IDisposable
	{
		readonly string mClassName;

		public AndroidJavaObject(string className) { mClassName = className; }

		public void Call(string methodName, params object[] args) { Answer(methodName, args); }
		public T Call<T>(string methodName, params object[] args) { return (T)Answer(methodName, args); }
		public T Get<T>(string fieldName) { return (T)Answer(fieldName, null); }
		public T GetStatic<T>(string fieldName) { return (T)Answer(fieldName, null); }
		public T CallStatic<T>(string methodName, params object[] args) { return (T)Answer(methodName, args); }
		public void Dispose() { }

		object Answer(string member, object[] args)
		{
			switch (mClassName + "." + member)
			{
				case "com.unity3d.player.UnityPlayer.currentActivity": return new AndroidJavaObject("android.app.Activity");
				case "android.os.Environment.getExternalStorageState": return AndroidDevice.externalStorageState;
				case "android.os.Environment.getExternalStorageDirectory": return new AndroidJavaObject("java.io.File");
				case "java.io.File.getPath": return AndroidDevice.externalStorageDirectory;
				case "android.app.Activity.getPackageName": return AndroidDevice.packageName;
				case "android.app.Activity.getPackageManager": return new AndroidJavaObject("android.content.pm.PackageManager");
				case "android.content.pm.PackageManager.getPackageInfo": return new AndroidJavaObject("android.content.pm.PackageInfo");
				case "android.content.pm.PackageInfo.versionCode": return AndroidDevice.versionCode;
				case "android.app.Activity.BuyGold":
					// Billing answers unpaid, by message to the SDK object as the device does.
					GameObject sdk = GameObject.Find("GooglePlay");
					if (sdk) sdk.SendMessage("OnBuyResult", "fail:unpaid");
					return null;
			}
			throw new Exception("java member not found: " + mClassName + "." + member);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
