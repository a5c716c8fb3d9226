/*
 * Plays a timed sequence when Amime1 is called while flag 111 is set. Eight pictures are hidden
 * one by one between 2 and 6.5 seconds. At 7 seconds the rooms panel is moved away and the items
 * panel is centered. Flags 1 and 78 are then set, 111 is cleared and the component removes itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class No43Amime1 : MonoBehaviour
{
    public GameObject PanelRooms;//パネル（画像）を使ってアニメを再生します
    public GameObject PanelItems;//アイテム
    public GameObject mo1, mo2, mo3, mo4, mo5, mo6, mo7, mo8;//消すイラスト
	// Use this for initialization
	void Start () {
       
        

    }

    public void Amime1()
    {
        // Nothing is scheduled when flag 111 is false, so calling Amime1 before the flag is set
        // has no effect.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] == true)
        {
            Invoke("m1", 2);
            Invoke("m2", 2.5f);
            Invoke("m3", 3);
            Invoke("m4", 4.5f);
            Invoke("m5", 5);
            Invoke("m6", 5.5f);
            Invoke("m7", 6);
            Invoke("m8", 6.5f);
            Invoke("m9", 7);
        }
    }
    void m1()
    {
        mo1.SetActive(false);
    }
    void m2()
    {
        mo2.SetActive(false);
    }
    void m3()
    {
        mo3.SetActive(false);
    }
    void m4()
    {
        mo4.SetActive(false);
    }
    void m5()
    {
        mo5.SetActive(false);
    }
    void m6()
    {
        mo6.SetActive(false);
    }
    void m7()
    {
        mo7.SetActive(false);
    }
    void m8()
    {
        mo8.SetActive(false);
    }
    void m9()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = false;

        Destroy(this);
    }
}
