using System;
using System.IO;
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
		Assert.Equal ("Interstitial shown: " + AdmobInterstitial.InterUnit_Id + Environment.NewLine, Output (() => { ad.Awake (); ad.Update (); ad.Update (); }));
	}
}
