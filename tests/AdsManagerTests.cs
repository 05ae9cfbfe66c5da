/*
 * Tests AdsManager through the stubs: each test gets a fresh manager, then checks the static
 * Instance, the banner's console text, or the interstitial flags after show and close.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdsManagerTests {
    AdsManager ads;

    public AdsManagerTests()
    {
        // Cleared first because Instance is static and outlives each test's instance of this
        // class.
        AdsManager.Instance = null;
        ads = new GameObject().AddComponent<AdsManager>();
    }

    [Fact]
    public void SecondCopyLeavesFirstAsInstance()
    {
        new GameObject().AddComponent<AdsManager>();
        Assert.Same(ads, AdsManager.Instance);
    }

    [Fact]
    public void RequestBannerLoadsAdAtBottom()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        ads.RequestBanner();
        Assert.Contains("at Bottom", output.ToString());
    }

    [Fact]
    public void InterstitialShownClosedAndNotReady()
    {
        // Fires the stub network's answer, marking pending interstitial loads as loaded.
        InterstitialAd.answer();
        ads.ShowIntertitial();
        Assert.True(ads.interstitialLoaded);
        InterstitialAd.shown.Close();
        Assert.True(ads.intersititialClosed);
        ads.ShowIntertitial();
        Assert.False(ads.interstitialLoaded);
    }
}
