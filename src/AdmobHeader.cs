/*
 * Loads a standard-size banner at the top of the screen into a static field and keeps the
 * component across scene loads. A repeated Awake destroys the earlier banner before requesting a
 * new one. Other scripts, such as AdmobEnd and AdmobHeaderONOFF, change its visibility through the
 * static field.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour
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
        bannerView = new BannerView(Android_Banner, AdSize.Banner, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }
    public void AdmobHeaderShow()
    {
        bannerView.Show();
    }
    public void AdmobHeaderHide()
    {
        bannerView.Hide();
    }
    public void AdmobHeaderDestroy()
    {
        bannerView.Destroy();
    }
}
