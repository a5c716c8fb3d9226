// Stand-in for the Google Mobile Ads plugin: banners and interstitials. No ad is fetched; an ad
// loads while the device is online, and what would be on screen is printed.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize("banner");
        public static readonly AdSize LargeBanner = new AdSize("large banner");

        readonly string kind;

        AdSize(string kind)
        {
            this.kind = kind;
        }

        public override string ToString()
        {
            return kind;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// On screen once loaded, until hidden or destroyed.
    /// </summary>
    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;
        bool loaded;
        bool hidden;
        bool destroyed;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        bool OnScreen
        {
            get { return loaded && !hidden && !destroyed; }
        }

        public void LoadAd(AdRequest request)
        {
            Change(() => loaded = Application.internetReachability != NetworkReachability.NotReachable);
        }

        public void Show()
        {
            Change(() => hidden = false);
        }

        public void Hide()
        {
            Change(() => hidden = true);
        }

        public void Destroy()
        {
            Change(() => destroyed = true);
        }

        void Change(Action change)
        {
            bool before = OnScreen;
            change();
            if (OnScreen != before)
            {
                Console.WriteLine(adSize + " " + adUnitId + " (" + position + ") " + (OnScreen ? "shown" : "hidden"));
            }
        }
    }

    /// <summary>
    /// Shows once for each load, then closes at once as if the player had closed it.
    /// </summary>
    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        /// <summary>
        /// Whether the ad loads is decided at once from the reachability setting, and no event
        /// fires. The real plugin loads over the network and reports the outcome later.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            loaded = Application.internetReachability != NetworkReachability.NotReachable;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>
        /// OnAdClosed fires before Show returns. A real interstitial stays up until the player
        /// closes it.
        /// </summary>
        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("interstitial " + adUnitId + " shown");
            Console.WriteLine("interstitial " + adUnitId + " closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
