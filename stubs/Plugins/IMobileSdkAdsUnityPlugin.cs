// Stand-in for the i-mobile ads plugin: full-screen ads by spot. No ad is fetched; a registered and
// started spot shows while the device is online, closes at once, and the observers hear of it by
// their object's name.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class IMobileSdkAdsUnityPlugin
{
    static readonly HashSet<string> registered = new HashSet<string>();
    static readonly HashSet<string> started = new HashSet<string>();
    static readonly List<string> observers = new List<string>();

    public static void registerFullScreen(string publisherId, string mediaId, string spotId)
    {
        registered.Add(spotId);
    }

    public static void addObserver(string gameObjectName)
    {
        if (!observers.Contains(gameObjectName))
        {
            observers.Add(gameObjectName);
        }
    }

    public static void start(string spotId)
    {
        if (registered.Contains(spotId))
        {
            started.Add(spotId);
        }
    }

    public static void show(string spotId)
    {
        if (!started.Contains(spotId) || Application.internetReachability == NetworkReachability.NotReachable)
        {
            return;
        }
        Console.WriteLine("full-screen ad " + spotId + " shown");
        Console.WriteLine("full-screen ad " + spotId + " closed");
        foreach (string observer in observers)
        {
            GameObject.Find(observer)?.SendMessage("imobileSdkAdsSpotDidClose", spotId, SendMessageOptions.DontRequireReceiver);
        }
    }
}
