// Stand-in for the Google Mobile Ads plugin: no ad network, ads are shown on the console.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest {
    public class Builder {
        public AdRequest Build() => new AdRequest();
    }
}

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public class BannerView {
    string adUnitId;
    AdSize size;
    AdPosition position;

    public BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        this.adUnitId = adUnitId;
        this.size = size;
        this.position = position;
    }

    public void LoadAd(AdRequest request) => Console.WriteLine($"{size} {adUnitId} at {position}");
}

public class InterstitialAd {
    // Whether the network has an ad to serve, and the ad on screen.
    public static bool fill = true;
    public static InterstitialAd shown;
    bool loaded;

    public InterstitialAd(string adUnitId) { }

    public event EventHandler OnAdClosed;

    public void LoadAd(AdRequest request) => loaded = fill;

    public bool IsLoaded() => loaded;

    public void Show() => shown = this;

    public void Close() => OnAdClosed?.Invoke(this, EventArgs.Empty);
}
