/*
 * Starts an Android Java plugin from Unity by calling its static run method with the current
 * activity, posted to that activity's UI thread; on other platforms both methods return
 * immediately. InitWithGDPR posts the same call, then calls initAndShowApGdpr on the object
 * returned by the GDPR class's getInstance.
 */
using UnityEngine;

public class TCPlugin
{
	public const string Version = "8-1.28";

	private const string pluginClassName = "com.valdabex.londonsubway.Runable";

	private const string methodName = "run";

	private const string pluginGdprClassName = "com.valdabex.londonsubway.ApGDPRInitializer";

	public static void Init()
	{
		if (Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass pluginClass = new AndroidJavaClass(pluginClassName);
		// Work posted through runOnUiThread runs on the Android UI thread rather than on Unity's
		// thread.
		AndroidJavaRunnable runnable = delegate {
			pluginClass.CallStatic(methodName, activity);
		};
		activity.Call("runOnUiThread", runnable);
	}

	public static void InitWithGDPR()
	{
		if (Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaClass pluginClass = new AndroidJavaClass(pluginClassName);
		AndroidJavaClass gdprClass = new AndroidJavaClass(pluginGdprClassName);
		AndroidJavaRunnable runnable = delegate {
			pluginClass.CallStatic(methodName, activity);
			// Runs only after run returns, within the same UI-thread task.
			gdprClass.CallStatic<AndroidJavaObject>("getInstance").Call("initAndShowApGdpr", activity);
		};
		activity.Call("runOnUiThread", runnable);
	}
}
