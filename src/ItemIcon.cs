/*
 * Every frame, hides icon objects once certain flag combinations in FlagManager are set. Icon8_1
 * is the only one shown again, whenever flag 104 is false. The other checks only ever deactivate,
 * so an icon hidden here stays hidden unless other code reactivates it.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour {

    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon2_1;
    public GameObject Icon8_1;
    public GameObject Icon8_2;
    public GameObject Icon9_1;
    public GameObject Icon10_1;
    public GameObject Icon10_2;

    // Update is called once per frame
    void Update () {
        ITEM01();
        ITEM02();
        ITEM08();
        ITEM09();
        ITEM10();
	}

    //スイッチテレビリモコン
    public void ITEM01(){

        if(FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true){
             Icon1_1.SetActive(false);
        }
        // Icon1_2 needs flag 80 on top of the two flags that hide Icon1_1, so Icon1_1 is always
        // hidden no later than Icon1_2.
        if (FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == true) {
                Icon1_2.SetActive(false);
        }
    }

    //シュレッダー
    public void ITEM02(){

        if(FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == true){
            Icon2_1.SetActive(false);
        }
    }

    //普通の金庫投じ
    public void ITEM08(){

        if(FlagManager.Instance.flags[104] == true){
            Icon8_1.SetActive(false);
        }else{
            Icon8_1.SetActive(true);
        }
    }

    //良い金庫投じ
    public void ITEM09()
    {
        if (FlagManager.Instance.flags[105] == true)
        {
            Icon9_1.SetActive(false);
        }

    }

    //トドリキ
    public void ITEM10(){

        if(FlagManager.Instance.flags[107] == true){
            Icon10_1.SetActive(false);
        }

        // The two Icon10 objects depend on separate flags, 107 and 106, so each can be hidden
        // without the other.
        if(FlagManager.Instance.flags[106] == true){
            Icon10_2.SetActive(false);
        }
    }
}
