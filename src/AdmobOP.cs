/*
 * Requests one interstitial ad on Awake and tries to show it eight seconds later. If the ad has
 * not finished loading by then, nothing is shown and no retry is scheduled. When a shown ad is
 * closed, the nowload object is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobOP : MonoBehaviour {
    public GameObject nowload;
    public string Android_Interstitial;
    public string ios_Interstitial;
    InterstitialAd interstitial;
    AdRequest request;
    private bool is_close_interstitial = false;

    void Awake()
    {
        RequestInterstitial();
        Invoke("admobads", 8f);
    }
    /// <summary>
    /// Invoke calls this method by name, so the string in Awake must match the method name.
    /// </summary>
    void admobads()
    {
        if (this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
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
        this.interstitial.OnAdClosed += this.HandleAdClosed;
        is_close_interstitial = false;
    }
    void HandleAdClosed(object sender, System.EventArgs e)
    {
        is_close_interstitial = true;
        // Runs only after an ad has been shown and closed. If the ad never showed, nowload stays
        // in the scene.
        Destroy(this.nowload);
    }
}
