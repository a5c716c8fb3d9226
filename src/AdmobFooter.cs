/*
 * Loads a standard-size banner at the bottom of the screen into a static field, which AdmobEnd and
 * AdmobHeaderONOFF show and hide directly. The component survives scene loads, and a repeated
 * Awake destroys the earlier banner before requesting a new one. Unlike the large banners, this
 * one is not hidden after loading.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;
    // Use this for initialization
    void Awake()
    {
        DontDestroyOnLoad(this);
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        RequestBanner();
    }

    private void RequestBanner()
    {
        bannerView = new BannerView(Android_Banner, AdSize.Banner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    public void AdmobFooterShow()
    {
        bannerView.Show();
    }
    public void AdmobFooterHide()
    {
        bannerView.Hide();
    }
    /// <summary>
    /// Only destroys the view and requests no replacement, unlike AdmobGODestroy.
    /// </summary>
    public void AdmobFooterDestroy()
    {
        bannerView.Destroy();
    }
}
