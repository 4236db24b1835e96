// The start: plays Unity's part, sending the scripts their messages.
using System;
using System.Threading;
using UnityEngine;

static class Program
{
	static void Main ()
	{
		var ads = new [] { new Texture2D (), new Texture2D () };
		var banner = new AdTextureRotator { bannerTexture = new GUITexture { texture = ads [0] }, ad_tex = ads };
		var interstitial = new AdmobInterstitial ();
		interstitial.Awake ();
		banner.Start ();
		for (int i = 0; i < 6; i++) {
			interstitial.Update ();
			// Array.IndexOf prints -1 if the banner holds a texture that is not in ads.
			Console.WriteLine ("Banner shows ad " + Array.IndexOf (ads, banner.bannerTexture.texture));
			// The one-second pauses give the banner's timer time to run between the Update calls.
			Thread.Sleep (1000);
		}
		banner.OnMouseUp ();
	}
}
