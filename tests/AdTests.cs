/*
 * Xunit tests for the ad scripts. They redirect Console output to see what the stubs print for a
 * store click or an interstitial, and they poll the banner texture until the timer has swapped it.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class AdTests
{
	static string Output (Action act)
	{
		var writer = new StringWriter ();
		Console.SetOut (writer);
		act ();
		return writer.ToString ();
	}

	[Fact]
	public void ClickOpensStorePage ()
	{
		Assert.Contains ("play.google.com/store/apps/details?id=com.example.promotedgame", Output (new AdTextureRotator ().OnMouseUp));
	}

	[Fact]
	public void InterstitialShownOnceWhenLoaded ()
	{
		var ad = new AdmobInterstitial ();
		// Awake is followed by two Updates, and exact equality proves that the interstitial is
		// printed once and not twice.
		Assert.Equal ("Interstitial shown: " + AdmobInterstitial.InterUnit_Id + Environment.NewLine, Output (() => { ad.Awake (); ad.Update (); ad.Update (); }));
	}

	[Fact]
	public void BannerSwapsAdsOnceStarted ()
	{
		var ads = new [] { new Texture2D (), new Texture2D () };
		var banner = new AdTextureRotator { bannerTexture = new GUITexture { texture = ads [0] }, ad_tex = ads };
		banner.Start ();
		// The loop polls at most 100 times at 100 ms each, about ten seconds, and stops as soon as
		// the texture changes.
		for (int i = 0; i < 100 && banner.bannerTexture.texture == ads [0]; i++)
			Thread.Sleep (100);
		Assert.Same (ads [1], banner.bannerTexture.texture);
	}
}
