// Does the engine's part: adds AdsManager to objects, calls it, answers as the ad network and closes the ad as the player.
using GoogleMobileAds.Api;
using UnityEngine;

var ads = new GameObject().AddComponent<AdsManager>();
new GameObject().AddComponent<AdsManager>();
ads.RequestBanner();
InterstitialAd.answer();
ads.ShowIntertitial();
InterstitialAd.shown.Close();
