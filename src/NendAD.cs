/*
 * Renders the assigned native ad view only when it has already loaded; otherwise NendAdShow does
 * nothing.
 */
using UnityEngine;
using NendUnityPlugin.AD;
using NendUnityPlugin.AD.Native;

public class NendAD : MonoBehaviour
{
    public NendAdNativeView nativeAdView;

    public void NendAdShow()
    {
        if (nativeAdView.Loaded)
        {
            nativeAdView.RenderAd();
        }
    }
}
