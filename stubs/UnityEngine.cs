// Plain stand-in for the Unity engine and the Android ad plugin.
namespace UnityEngine
{
	public class Texture2D
	{
	}

	public class GUITexture
	{
		public Texture2D texture;
	}

	public class MonoBehaviour
	{
		System.Threading.Timer timer;

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			var method = GetType ().GetMethod (methodName);
			// The callback runs on thread-pool threads, whereas Unity runs it on the main thread.
			timer = new System.Threading.Timer (_ => method.Invoke (this, null), null, (int)(time * 1000), (int)(repeatRate * 1000));
		}
	}

	public static class Application
	{
		public static void OpenURL (string url)
		{
			System.Console.WriteLine ("Opening " + url);
		}
	}

	public class AndroidJavaObject
	{
		string unitId;

		public AndroidJavaObject (string className)
		{
		}

		public void Call (string methodName, params object[] args)
		{
			if (methodName == "playintads")
				unitId = (string)args [0];
			else if (methodName == "displayInterstitial")
				System.Console.WriteLine ("Interstitial shown: " + unitId);
		}

		public T Call<T> (string methodName)
		{
			return (T)(object)(unitId != null);
		}
	}
}
