/*
 * Starts the move to the scene named in nextScene through FadeManager, passing 1.5f, and can reset
 * the game flags through FlagManager.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using NendUnityPlugin.AD;
using NendUnityPlugin.Common;

public class Seane_move : MonoBehaviour
{

    public string nextScene;//次に向かうシーンの名前
    public void SceneNext()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(nextScene,1.5f);

        Destroy(this);
    }
    public void FlagReset()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
    }
}
