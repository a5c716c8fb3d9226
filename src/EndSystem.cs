/*
 * Plays or stops this object's own AudioSource at start using flag 149, the same flag BgmManager
 * reads: true stops it and false plays it.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndSystem : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        //制作陣名を表示するときにBgmManager.csにあるBGMの再生・停止に応じてBGMを再生するかを切り替え
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == true)
        {
            this.GetComponent<AudioSource>().Stop();
        }
        else
        {
            this.GetComponent<AudioSource>().Play();
        }

    }
}
