/*
 * Shows information about the selected item by sliding one panel, PanelItems, along its local x
 * axis so that a different section is in view. ItemSelect records the chosen item as one flag
 * among FlagManager flags 11 to 20 and shows that item's Waku frame. AboutItemOpen reads that flag
 * together with per-item state flags and calls one ITEMn_m method, which sets the panel's x to a
 * fixed multiple of 1500. ITEM_CLOSE moves the panel to -1500 and clears both the selection flags
 * and the frames. All state lives in the shared FlagManager.Instance.flags array, so one of flags
 * 11 to 20 must be set, as ItemSelect does, before AboutItemOpen can show anything.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour {
	/// <summary>
	/// Panel whose local x position decides which section is visible; only x is ever changed, and y
	/// and z are reset to 0 on each move.
	/// </summary>
	public GameObject PanelItems;
	/// <summary>
	/// Waku1 to Waku10 are the frames for items 1 to 10, and ItemSelect relies on this numbering to
	/// match frame to flag 10 + n.
	/// </summary>
	public GameObject Waku1;
	public GameObject Waku2;
	public GameObject Waku3;
	public GameObject Waku4;
	public GameObject Waku5;
	public GameObject Waku6;
	public GameObject Waku7;
	public GameObject Waku8;
	public GameObject Waku9;
	public GameObject Waku10;


	/// <summary>
	/// Tests the branches in order and runs only the first that matches. If no branch matches, the
	/// panel is left where it was. For example, flag 12 true with flag 81 false and flag 82 false,
	/// or flag 20 true with flag 107 false and flag 106 true, matches no branch and nothing moves.
	/// Flags 12, 81 true and 82 false calls ITEM2_1, which puts the panel at x = 4500. Because of
	/// the ordering, a set flag 11 is always checked before flag 12 when both are true.
	/// </summary>
	public void AboutItemOpen(){
		if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true
			&& FlagManager.Instance.flags[79] == false && FlagManager.Instance.flags[80] == false){
			//物は落ちてないし、雲の物はUPだけど、器のついたヤカンがある状態
			ITEM1_1 ();
		} else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true
			&& FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == false){
			//物は落ちてないが、雲の物は取れて、 器のついたヤカンがある状態
			ITEM1_2 ();	
		} else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true
			&& FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == true){
			//物は落ちてきて、雲の物は取れて、器のついたヤカンがある状態
			ITEM1_3 ();	
		} else if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == true
		           && FlagManager.Instance.flags[82] == false){
			//物は落ちてないけど、鍋の下に物が出現してる状態
			ITEM2_1 ();	
		} else if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == true
			&& FlagManager.Instance.flags[82] == true){
			//物は落ちてきて、炎は収まり鍋の下の物が消えた状態
			ITEM2_2 ();	
		} else if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == false
			&& FlagManager.Instance.flags[82] == true){
			//物は落ちていなく、炎が収まり鍋の下の物も消えた状態
			ITEM2_3 ();	
		} else if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[83] == true){
			//物が落ちてきた状態
			ITEM3_1 ();	
		} else if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true){
			//物が落ちてきた状態
			ITEM4_1 ();	
		}  else if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true){
			//物が落ちてきた状態
			ITEM5_1 ();	
		} else if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[86] == true){
			//物が落ちてきた状態
			ITEM6_1 ();	
		}  else if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[87] == true){
			//物が落ちてきた状態
			ITEM7_1 ();	
		} else if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[88] == true
		           && FlagManager.Instance.flags[104] == false){
			//窓の外の物は落ちてきていない状態
			ITEM8_1 ();	
		} else if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[88] == true
					&& FlagManager.Instance.flags[104] == true){
			//窓の外の物が下に落ちて、炎も収まった状態
			ITEM8_2 ();	
		} else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[89] == true
		           && FlagManager.Instance.flags[105] == false){
			//窓の外の物が落ちてきていない状態
			ITEM9_1 ();	
		}else if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[89] == true
		          && FlagManager.Instance.flags[105] == true){
			//窓の外の物が下に落ちて、炎も収まった状態
			ITEM9_2 ();	
		}else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[90] == true
		          && FlagManager.Instance.flags[107] == false && FlagManager.Instance.flags[106] == false){
			//窓の外の物が落ちてきていない状態
			ITEM10_1 ();	
		}else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[90] == true
					&& FlagManager.Instance.flags[107] == true && FlagManager.Instance.flags[106] == false){
			//窓の外の物が下に落ちて、炎も収まった状態
			ITEM10_2 ();	
		}else if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[90] == true
					&& FlagManager.Instance.flags[107] == true && FlagManager.Instance.flags[106] == true){
			//窓の外の物が下に落ちて、炎も収まった状態
			ITEM10_3 ();	
		}
  	}

	/// <summary>
	/// Selects item itemNo (1 to 10): of flags 11 to 20 only flag 10 + itemNo is set, and of the
	/// highlight frames only its Waku shows.
	/// </summary>
	public void ItemSelect(int itemNo){
		// The order of this array must match the item numbers, because index i - 1 is paired with
		// flag 10 + i.
		GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
		// Every flag and frame is written on each pass, so any previously selected item is
		// cleared. If itemNo is outside 1 to 10, the loop clears all ten flags and hides all ten
		// frames, the same result as ITEM_CLOSE apart from the panel position.
		for (int i = 1; i <= 10; ++i){
			FlagManager.Instance.flags[10 + i] = (i == itemNo);
			waku[i - 1].SetActive(i == itemNo);
		}
	}

	/// <summary>
	/// Resets the selection so that a later AboutItemOpen matches no branch and leaves the panel
	/// still until ItemSelect sets one of flags 11 to 20 again.
	/// </summary>
	public void ITEM_CLOSE(){
		// The value -1500 is one step below ITEM1_1's 0, a position that none of the ITEMn_m
		// methods use.
		PanelItems.transform.localPosition = new Vector3(-1500.0f, 0f, 0f);
		// These are the same ten selection flags that ItemSelect sets, 10 + 1 through 10 + 10.
		FlagManager.Instance.flags[11] = false;
		FlagManager.Instance.flags[12] = false;
		FlagManager.Instance.flags[13] = false;
		FlagManager.Instance.flags[14] = false;
		FlagManager.Instance.flags[15] = false;
		FlagManager.Instance.flags[16] = false;
		FlagManager.Instance.flags[17] = false;
		FlagManager.Instance.flags[18] = false;
		FlagManager.Instance.flags[19] = false;
		FlagManager.Instance.flags[20] = false;


		// All frames are hidden because no item stays selected after closing.
		Waku1.SetActive(false);
		Waku2.SetActive(false);
		Waku3.SetActive(false);
		Waku4.SetActive(false);
		Waku5.SetActive(false);
		Waku6.SetActive(false);
		Waku7.SetActive(false);
		Waku8.SetActive(false);
		Waku9.SetActive(false);
		Waku10.SetActive(false);
	}

	/// <summary>
	/// Each ITEMn_m method puts the panel at a fixed slot k, with x = 1500 × k, and the slots run
	/// in declaration order starting at k = 0. For example, ITEM2_1 is slot 3, giving x = 4500, and
	/// ITEM10_7 is slot 35, giving x = 52500. Any new section must keep this 1500 step and this
	/// ordering.
	/// </summary>
	public void ITEM1_1(){
		PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
	}
	public void ITEM1_2(){
		PanelItems.transform.localPosition = new Vector3(1500.0f, 0f, 0f);
	}
	public void ITEM1_3(){
		PanelItems.transform.localPosition = new Vector3(3000.0f, 0f, 0f);
	}
	public void ITEM2_1(){
		PanelItems.transform.localPosition = new Vector3(4500.0f, 0f, 0f);
	}
	public void ITEM2_2(){
		PanelItems.transform.localPosition = new Vector3(6000.0f, 0f, 0f);
	}
	public void ITEM2_3(){
		PanelItems.transform.localPosition = new Vector3(7500.0f, 0f, 0f);
	}
	/// <summary>
	/// Item 3 has three slots, 9000 to 12000, and AboutItemOpen reaches only the first one, through
	/// flags 13 and 83.
	/// </summary>
	public void ITEM3_1(){
		PanelItems.transform.localPosition = new Vector3(9000.0f, 0f, 0f);
	}
	public void ITEM3_2(){
		PanelItems.transform.localPosition = new Vector3(10500.0f, 0f, 0f);
	}
	public void ITEM3_3(){
		PanelItems.transform.localPosition = new Vector3(12000.0f, 0f, 0f);
	}
	public void ITEM4_1(){
		PanelItems.transform.localPosition = new Vector3(13500.0f, 0f, 0f);
	}
	public void ITEM4_2(){
		PanelItems.transform.localPosition = new Vector3(15000.0f, 0f, 0f);
	}
	public void ITEM4_3(){
		PanelItems.transform.localPosition = new Vector3(16500.0f, 0f, 0f);
	}
	public void ITEM5_1(){
		PanelItems.transform.localPosition = new Vector3(18000.0f, 0f, 0f);
	}
	public void ITEM5_2(){
		PanelItems.transform.localPosition = new Vector3(19500.0f, 0f, 0f);
	}
	public void ITEM5_3(){
		PanelItems.transform.localPosition = new Vector3(21000.0f, 0f, 0f);
	}
	public void ITEM6_1(){
		PanelItems.transform.localPosition = new Vector3(22500.0f, 0f, 0f);
	}
	public void ITEM6_2(){
		PanelItems.transform.localPosition = new Vector3(24000.0f, 0f, 0f);
	}
	public void ITEM6_3(){
		PanelItems.transform.localPosition = new Vector3(25500.0f, 0f, 0f);
	}
	public void ITEM7_1(){
		PanelItems.transform.localPosition = new Vector3(27000.0f, 0f, 0f);
	}
	public void ITEM7_2(){
		PanelItems.transform.localPosition = new Vector3(28500.0f, 0f, 0f);
	}
	public void ITEM7_3(){
		PanelItems.transform.localPosition = new Vector3(30000.0f, 0f, 0f);
	}
	public void ITEM8_1(){
		PanelItems.transform.localPosition = new Vector3(31500.0f, 0f, 0f);
	}
	public void ITEM8_2(){
		PanelItems.transform.localPosition = new Vector3(33000.0f, 0f, 0f);
	}
	public void ITEM8_3(){
		PanelItems.transform.localPosition = new Vector3(34500.0f, 0f, 0f);
	}
	/// <summary>
	/// Item 9 has five slots, from 36000 to 42000. AboutItemOpen calls only ITEM9_1 and ITEM9_2,
	/// selecting between them with flag 105.
	/// </summary>
	public void ITEM9_1(){
		PanelItems.transform.localPosition = new Vector3(36000.0f, 0f, 0f);
	}
	public void ITEM9_2(){
		PanelItems.transform.localPosition = new Vector3(37500.0f, 0f, 0f);
	}
	public void ITEM9_3(){
		PanelItems.transform.localPosition = new Vector3(39000.0f, 0f, 0f);
	}
	public void ITEM9_4(){
		PanelItems.transform.localPosition = new Vector3(40500.0f, 0f, 0f);
	}
	public void ITEM9_5(){
		PanelItems.transform.localPosition = new Vector3(42000.0f, 0f, 0f);
	}
	/// <summary>
	/// Item 10 has seven slots, from 43500 to 52500. AboutItemOpen picks among ITEM10_1 to ITEM10_3
	/// using flags 107 and 106.
	/// </summary>
	public void ITEM10_1(){
		PanelItems.transform.localPosition = new Vector3(43500.0f, 0f, 0f);
	}
	public void ITEM10_2(){
		PanelItems.transform.localPosition = new Vector3(45000.0f, 0f, 0f);
	}
	public void ITEM10_3(){
		PanelItems.transform.localPosition = new Vector3(46500.0f, 0f, 0f);
	}
	public void ITEM10_4(){
		PanelItems.transform.localPosition = new Vector3(48000.0f, 0f, 0f);
	}
	public void ITEM10_5(){
		PanelItems.transform.localPosition = new Vector3(49500.0f, 0f, 0f);
	}
	public void ITEM10_6(){
		PanelItems.transform.localPosition = new Vector3(51000.0f, 0f, 0f);
	}
	public void ITEM10_7(){
		PanelItems.transform.localPosition = new Vector3(52500.0f, 0f, 0f);
	}
}
