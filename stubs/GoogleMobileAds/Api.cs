// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api). Not the ad service: each ad
// requested is printed as one line.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { SmartBanner }

    public enum AdPosition { TopLeft }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) => Console.WriteLine("interstitial ad requested: " + adUnitId);
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize size;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        /// <summary>
        /// Unlike the plug-in, nothing is displayed: a real banner appears at its position once
        /// loaded.
        /// </summary>
        public void LoadAd(AdRequest request) => Console.WriteLine($"banner ad requested: {adUnitId}, {size} at {position}");
    }
}
