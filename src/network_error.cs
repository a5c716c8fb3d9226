/*
 * Checks reachability every frame. While offline it shows the error object and sets flag 0;
 * otherwise it hides the object and clears flag 0. NowNetwork reads flag 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class network_error : MonoBehaviour
{
    public GameObject Nwe;
    


    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            //ネットが繋がってないのでエラーを表示
            Nwe.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;//ネットがつながれたときに判定に使う

        }
        else
        {
            Nwe.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;

        }
    }
}
