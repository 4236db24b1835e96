// The start: plays Unity's part, building the scene in code and sending the scripts their messages.
using System;
using System.Threading;
using UnityEngine;

static class Program
{
	static void Main ()
	{
		var banner = new AdTextureRotator { bannerTexture = new GUITexture (), ad_tex = new [] { new Texture2D (), new Texture2D () } };
		banner.bannerTexture.texture = banner.ad_tex [0];
		var interstitial = new AdmobInterstitial ();
		interstitial.Awake ();
		banner.Start ();
		for (int i = 0; i < 6; i++) {
			interstitial.Update ();
			Console.WriteLine ("Banner shows ad " + Array.IndexOf (banner.ad_tex, banner.bannerTexture.texture));
			Thread.Sleep (1000);
		}
		banner.OnMouseUp ();
	}
}
