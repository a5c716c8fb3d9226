/*
 * Holds a large bottom banner in a static field and keeps the component across scene loads. The
 * banner is loaded hidden so that AdmobGOEnd or AdmobGOShow can reveal it later, and a repeated
 * Awake destroys the previous banner first. AdmobGODestroy swaps in a newly loaded banner and
 * hides it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobGO : MonoBehaviour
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
    public void AdmobGOShow()
    {
        bannerView.Show();
    }
    public void AdmobGOHide()
    {
        bannerView.Hide();
    }
    public void AdmobGODestroy()
    {
        bannerView.Destroy();
        RequestBanner();
        bannerView.Hide();
    }
}
