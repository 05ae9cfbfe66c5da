// Stand-in for the Google Mobile Ads plugin: ads are shown on the console.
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
    string banner;

    public BannerView(string adUnitId, AdSize size, AdPosition position) => banner = $"{size} {adUnitId} at {position}";

    public void LoadAd(AdRequest request) => Console.WriteLine(banner);

    public void Destroy() { }
}

public class InterstitialAd {
    // The ad on screen; the network answers the loads sent when this runs.
    public static InterstitialAd shown;
    public static Action answer;
    bool loaded;

    public InterstitialAd(string adUnitId) { }

    public event EventHandler OnAdClosed;

    public void LoadAd(AdRequest request)
    {
        loaded = false;
        answer += () => loaded = true;
    }

    public bool IsLoaded() => loaded;

    public void Show()
    {
        shown = this;
        loaded = false;
    }

    public void Close() => OnAdClosed?.Invoke(this, EventArgs.Empty);
}
