/*
 * Creates a large bottom banner and holds it in a static field, so a new instance first destroys
 * any banner an earlier one left behind. The banner is hidden after every load until
 * AdmobConfigShow is called. AdmobConfigDestroy replaces it with a freshly loaded banner that is
 * also hidden.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobConfig : MonoBehaviour
{
    public string Android_Banner;
    public string ios_Banner;
    public static BannerView bannerView;
    AdRequest request;
    // Use this for initialization
    void Awake()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        RequestBanner();
        bannerView.Hide();
    }

    private void RequestBanner()
    {
        bannerView = new BannerView(Android_Banner, AdSize.LargeBanner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    public void AdmobConfigShow()
    {
        bannerView.Show();
    }
    public void AdmobConfigHide()
    {
        bannerView.Hide();
    }
    public void AdmobConfigDestroy()
    {
        bannerView.Destroy();
        RequestBanner();
        bannerView.Hide();
    }
}
