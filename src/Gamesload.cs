/*
 * Restores every FlagManager flag from PlayerPrefs keys like "flag007"; a key that was never saved
 * reads 0, which gives false.
 */
using UnityEngine;

public class Gamesload : MonoBehaviour {

    public void GameLoad(){

        Load();
    }

    //フラグ状態をロード
    void Load(){

        for(int i = 0; i < FlagManager.Instance.flags.Length; ++i){
            string str = string.Format("flag{0:D3}", i);  
            FlagManager.Instance.flags[i] = PlayerPrefs.GetInt(str) == 0 ? false : true;

        }
    }
}
