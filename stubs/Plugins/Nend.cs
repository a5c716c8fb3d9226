// Stand-in for the nend plugin's native ad view. No ad is fetched; it loads when it starts while
// the device is online, and a rendered ad is printed.
using System;
using UnityEngine;

namespace NendUnityPlugin.AD.Native
{
    public interface INativeAd
    {
    }

    public class NendAdNativeView : MonoBehaviour
    {
        public bool Loaded { get; private set; }

        void Start()
        {
            Loaded = Application.internetReachability != NetworkReachability.NotReachable;
        }

        public void RenderAd()
        {
            Console.WriteLine("native ad rendered: " + gameObject.name);
        }
    }
}
