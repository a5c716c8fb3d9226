/*
 * Plays a timed sequence when Update sees flag 121: seven pictures are hidden every 2 seconds from
 * 2 to 14 seconds, the rooms panel moves at 16 seconds, and at 17 seconds all seven pictures are
 * shown again.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TreeAmime2 : MonoBehaviour
{
    public GameObject PanelRooms;//パネル（画像）を使ってアニメを再生します
    public GameObject mo1, mo2, mo3, mo4, mo5,mo6,mo7;
	// Use this for initialization
	void Start () {



    }
	
	// Update is called once per frame

    void Update()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121] == true)
        {
            Invoke("m1", 2f);
            Invoke("m2", 4f);
            Invoke("m3", 6f);
            Invoke("m4", 8);
            Invoke("m5", 10f);
            Invoke("m6", 12f);
            Invoke("m7", 14f);
            Invoke("m8", 16f);
            Invoke("m9", 17f);
            // Clearing flag 121 in the same frame keeps later Update calls from scheduling the
            // sequence again; flag 117 is set as the sequence starts.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = false;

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
        PanelRooms.transform.localPosition = new Vector3(-145500, 0, 0);//もう遷移
    }
    /// <summary>
    /// Restores the pictures after the panel has moved, so the sequence shows them hidden again if
    /// flag 121 is set later.
    /// </summary>
    void m9()
    {
        mo1.SetActive(true);
        mo2.SetActive(true);
        mo3.SetActive(true);
        mo4.SetActive(true);
        mo5.SetActive(true);
        mo6.SetActive(true);
        mo7.SetActive(true);
    }
}
