/*
 * Keeps one interstitial ad loaded and shows it each time the app comes back from the background,
 * unless flag 150 in the shared FlagManager is set. Awake requests the first ad and clears the
 * flag. After an ad is shown, the close handler requests a fresh ad, hides Load1 and clears the
 * flag again, so the next resume can show an ad.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobBG : MonoBehaviour {
    
    public GameObject Load1;

    public string Android_Interstitial;
    public string ios_Interstitial;
    InterstitialAd interstitial;
    AdRequest request;
    /// <summary>
    /// Starts false, so the first RequestInterstitial has no earlier ad to destroy. It is set true
    /// after every request, so each later request destroys the previous ad first.
    /// </summary>
    private bool is_close_interstitial = false;

    private void Awake()
    {
        RequestInterstitial();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }

    public void OnApplicationPause(bool pauseStatus) {
        if (pauseStatus == false)
        {
            // Shows only when the ad has finished loading and flag 150 is clear. Load1 is turned
            // on before Show and turned off again in HandleInterstitialClosed.
            if (this.interstitial.IsLoaded() && !SingletonMonoBehaviour<FlagManager>.Instance.flags[150])
            {
                Load1.SetActive(true);
                this.interstitial.Show();
            }
            else
            {
                //show関数を呼ばずに以下のこの2つをするとすぐにreload
                RequestInterstitial();
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
            }
        }
    }

    public void RequestInterstitial()
    {
        if (is_close_interstitial)
        {
            this.interstitial.Destroy();
        }
        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(Android_Interstitial);
        // Create an empty ad request.
        this.request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
        // Called when the ad is closed.
        this.interstitial.OnAdClosed += this.HandleInterstitialClosed;
        is_close_interstitial = true;
    }
    
    /// <summary>
    /// Subscribed in RequestInterstitial to each new ad's close event. Requesting a new ad here
    /// keeps one ready for the next resume.
    /// </summary>
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        RequestInterstitial();
        Load1.SetActive(false);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }
}
