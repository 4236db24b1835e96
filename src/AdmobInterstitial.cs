/*
 * Starts an interstitial ad request through an Android plugin on Awake, then polls each frame and
 * shows the ad once it has loaded.
 */
using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour
{
    public bool canShowInterstitial;

	[System.NonSerialized]
	public static string InterUnit_Id = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	[System.NonSerialized]
	static AdmobInterstitial s_Controller;
	[System.NonSerialized]
	static AndroidJavaObject jo;
	[System.NonSerialized]
	static int iTime;

    public AdmobInterstitial ()
    {
        canShowInterstitial = true;
    }

    public virtual void Awake ()
	{
		s_Controller = this;
        jo = new AndroidJavaObject ("com.example.googleplayplugin.playads");
        // Update relies on jo being set here; Awake runs before any Update.
        jo.Call ("playintads", InterUnit_Id);
	}

    public virtual void Update ()
    {
        if (jo.Call<bool>("isInterstitialLoaded") && canShowInterstitial) {
            // Cleared before displaying so this instance shows the ad only once.
            canShowInterstitial = false;
            jo.Call ("displayInterstitial");
        }
    }
}
