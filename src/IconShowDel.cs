/*
 * Every frame, shows or hides ten item objects based on pairs of flags in FlagManager. ItemN is
 * shown only while flag N is true and flag N+20 is false, so once the second flag is set the
 * object stays hidden whatever the first holds. Because SetActive runs on every Update, any other
 * code that changes these objects' active state is overwritten on the next frame.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour {

	public GameObject Item1;
	public GameObject Item2;
	public GameObject Item3;
	public GameObject Item4;
	public GameObject Item5;
	public GameObject Item6;
	public GameObject Item7;
	public GameObject Item8;
	public GameObject Item9;
	public GameObject Item10;

    // Update is called once per frame
    void Update () {
        // The ten checks are independent of each other, so their order does not affect the result.
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }

    /// <summary>
    /// For example, flags[1] true with flags[21] false shows Item1, while flags[21] true hides it
    /// whatever flags[1] holds, and flags[1] false also hides it.
    /// </summary>
    void Icon1SD(){
        if (FlagManager.Instance.flags [1] == true && FlagManager.Instance.flags [21] == false) {
            Item1.SetActive(true);
        } else {
            Item1.SetActive(false); 
        }
    }

    void Icon2SD(){
        if (FlagManager.Instance.flags [2] == true && FlagManager.Instance.flags [22] == false) {
            Item2.SetActive(true);
        } else {
            Item2.SetActive(false); 
        }
    }
    void Icon3SD(){
        if (FlagManager.Instance.flags [3] == true && FlagManager.Instance.flags [23] == false) {
            Item3.SetActive(true);
        } else {
            Item3.SetActive(false); 
        }
    }
    void Icon4SD(){
        if (FlagManager.Instance.flags [4] == true && FlagManager.Instance.flags [24] == false) {
            Item4.SetActive(true);
        } else {
            Item4.SetActive(false); 
        }
    }
    void Icon5SD(){
        if (FlagManager.Instance.flags [5] == true && FlagManager.Instance.flags [25] == false) {
            Item5.SetActive(true);
        } else {
            Item5.SetActive(false); 
        }
    }
    void Icon6SD(){
        if (FlagManager.Instance.flags [6] == true && FlagManager.Instance.flags [26] == false) {
            Item6.SetActive(true);
        } else {
            Item6.SetActive(false); 
        }
    }
    void Icon7SD(){
        if (FlagManager.Instance.flags [7] == true && FlagManager.Instance.flags [27] == false) {
            Item7.SetActive(true);
        } else {
            Item7.SetActive(false); 
        }
    }
    void Icon8SD(){
        if (FlagManager.Instance.flags [8] == true && FlagManager.Instance.flags [28] == false) {
            Item8.SetActive(true);
        } else {
            Item8.SetActive(false); 
        }
    }
    void Icon9SD(){
        if (FlagManager.Instance.flags [9] == true && FlagManager.Instance.flags [29] == false) {
            Item9.SetActive(true);
        } else {
            Item9.SetActive(false); 
        }
    }
    /// <summary>
    /// Item10 uses flags 10 and 30, keeping the offset of 20, so FlagManager's array must hold at
    /// least 31 entries or this index throws.
    /// </summary>
    void Icon10SD(){
        if (FlagManager.Instance.flags [10] == true && FlagManager.Instance.flags [30] == false) {
            Item10.SetActive(true);
        } else {
            Item10.SetActive(false); 
        }
    }
}
