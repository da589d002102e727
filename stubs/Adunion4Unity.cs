// Stand-in for the Adunion4Unity ad plug-in, which can't be had here: it shows no ads and prints each call.
using System;

public class Adunion4Unity
{
	public static readonly Adunion4Unity Instance = new Adunion4Unity();
	public void preloadBannerAd() { Console.WriteLine("preloadBannerAd"); }
	public void showBannerAd(int position) { Console.WriteLine("showBannerAd " + position); }
	public void preloadInterstitialAd() { Console.WriteLine("preloadInterstitialAd"); }
	public void showInterstitial(string id) { Console.WriteLine("showInterstitial " + id); }
	public void setHandleName(string name) { Console.WriteLine("setHandleName " + name); }
}
