/*
 * Keeps one object alive across scenes that loads an interstitial ad at startup, shows it when
 * asked, and builds a bottom banner on request; public flags record when an interstitial was shown
 * and when it closed.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdsManager : MonoBehaviour {

    public bool interstitialLoaded;
    public bool intersititialClosed;
    //add unit ids for banner and intertitial ads
    private const string interstitialAdId = "ca-app-pub-0000000000000000/0000000000";
    private const string bannerADid = "ca-app-pub-0000000000000 /00000000000000";
    //ad requests and ad objects
    InterstitialAd interstitialAd;
    AdRequest request;
    BannerView bannerview;

    
    public static AdsManager Instance { get; set; }

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);
        interstitialAd = new InterstitialAd(interstitialAdId);
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
    }

    public void RequestBanner()
    {
        // Any earlier banner is destroyed first, so repeated calls leave only one banner.
        bannerview?.Destroy();
        bannerview = new BannerView(bannerADid, AdSize.Banner, AdPosition.Bottom);
        bannerview.LoadAd(request);
    }

    public void ShowIntertitial()
    {
        request = new AdRequest.Builder().Build();
        // Loading finishes later, so when a load starts here the check below may still fail and
        // nothing is shown on this call.
        if (!interstitialAd.IsLoaded()) interstitialAd.LoadAd(request);
        if (interstitialAd.IsLoaded())
        {
            interstitialLoaded = true;
            interstitialAd.Show();
            print("Loaded and showm intertitial");
        }
        else
        {
            print("Not Ready yet");
        }
        // Removing before adding keeps exactly one subscription however often this runs.
        interstitialAd.OnAdClosed -= InterstitialAd_onAdClosed;
        interstitialAd.OnAdClosed += InterstitialAd_onAdClosed;

    }

    /// <summary>
    /// Clears the shown flag and sets the closed flag.
    /// </summary>
    void InterstitialAd_onAdClosed(object sender, EventArgs e)
    {
        print("succes'the ad is closed now");
        interstitialLoaded = false;
        intersititialClosed = true;
    }
}
