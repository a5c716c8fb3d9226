/*
 * Drives a settings panel: it opens and closes the panel, toggles background music through flag
 * 149, and writes every entry of FlagManager's flag array to PlayerPrefs, after which save1 stays
 * visible until the panel is closed.
 */
using UnityEngine;

public class ConfigWindow : MonoBehaviour {

    public GameObject on1;
    public GameObject config1;
    public GameObject save1;
    /// <summary>
    /// Sets the initial.
    /// </summary>
    void Start () {
        save1.SetActive(false);        
    }

    //ゲーム状態のセーブ
    public void OnGameFlagsSave(){

        Save();
        save1.SetActive(true);
    }

    //ゲームセーブ
    void Save(){

        // Each flag is stored as 1 or 0 under a zero-padded key (index 7 gives "flag007"), which
        // is the key format Gamesload reads back.
        for(int i = 0; i < FlagManager.Instance.flags.Length; ++i){

            string str = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(str, FlagManager.Instance.flags[i] ? 1 : 0);  //フラグ
        }
    }
    public void PlayBGMonoff(){
        if(FlagManager.Instance.flags[149] == false){
            FlagManager.Instance.flags[149] = true;
            BgmManager.Instance.BgmStop();
            on1.SetActive(false);
        }else{
            FlagManager.Instance.flags[149] = false;
            BgmManager.Instance.BgmPlay();
            on1.SetActive(true);
        }
    }

    public void OnOpen() {
        config1.SetActive(true);
    }

    public void OnClose(){
        config1.SetActive(false);
        save1.SetActive(false);
    }

    public void OnBBSgoto(){
		Application.OpenURL("http://bbs.puzzle-rooms.example/no43cage-bbs");
    }


}
