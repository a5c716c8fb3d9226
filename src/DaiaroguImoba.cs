/*
 * On Android, the back key opens a yes/no dialog asking whether to quit. When the user confirms,
 * the app quits at once. If the system language is Japanese, a full-screen ad spot is shown
 * instead, and the app quits only when the ad SDK reports that spot closed.
 */
using UnityEngine;

public class DaiaroguImoba : MonoBehaviour
{

    static System.Action<bool> da;
    // Use this for initialization
    void Start()
    {
        IMobileSdkAdsUnityPlugin.registerFullScreen("YOUR_PUBLISHER_ID", "YOUR_MEDIA_ID", "YOUR_SPOT_ID");
        IMobileSdkAdsUnityPlugin.addObserver(gameObject.name);
        IMobileSdkAdsUnityPlugin.start("YOUR_SPOT_ID");
        DialogManager.Instance.SetLabel("Yes", "No", "Close");
    }

    // Update is called once per frame
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                DialogManager.Instance.ShowSelectDialog("アプリを終了しますか？／App end？", result =>
                {
                    // Choosing "No" leaves both branches false, and the dialog simply closes.
                    if (result && Application.systemLanguage == SystemLanguage.Japanese)
                    {
                        IMobileSdkAdsUnityPlugin.show("YOUR_SPOT_ID");
                    }
                    else if(result)
                    {
                        Application.Quit();
                    }
                });
            }
        }

    }
    /// <summary>
    /// Receives the spot-closed callback for the observer registered in Start, which completes the
    /// Japanese exit path.
    /// </summary>
    void imobileSdkAdsSpotDidClose(string spotId)
    {
        Application.Quit();
    }
}
