/*
 * Implements a six-digit dial puzzle: each of six buttons cycles a digit from 0 to 9 and shows the
 * matching sprite. The answer button checks the digits against a fixed code and flag 116, plays a
 * sound, and on success shifts PanelRooms to show another room.
 */
using UnityEngine;
using UnityEngine.UI;

public class No43roka3Answer : MonoBehaviour {

    public const int COLOR0 = 0;
    public const int COLOR1 = 1;
    public const int COLOR2 = 2;
    public const int COLOR3 = 3;
    public const int COLOR4 = 4;
    public const int COLOR5 = 5;
    public const int COLOR6 = 6;
    public const int COLOR7 = 7;
    public const int COLOR8 = 8;
    public const int COLOR9 = 9;

    public GameObject PanelRooms;

    public GameObject[] boxButton = new GameObject[6];
    public Sprite[] boxPicture = new Sprite[10];
    /// <summary>
    /// Holds the current digit for each button, from 0 through 9; it indexes boxPicture, so that
    /// array needs ten sprites.
    /// </summary>
    int[] buttonNumber = new int[6];

    // Use this for initialization
    void Start () {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
        buttonNumber[4] = 0;
        buttonNumber[5] = 0;
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void PushBotton1(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(0);
    }
    public void PushBotton2(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(1);
    }
    public void PushBotton3(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(2);
    }
    public void PushBotton4(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(3);
    }
    public void PushBotton5(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(4);
    }
    public void PushBotton6(){
        AudioManager.Instance.PlaySE(19);
        ChangeButtonNumber(5);
    }

    void ChangeButtonNumber(int buttonNo){

        // The digit wraps from 9 back to 0 (pressing a button that shows 9 sets it to 0), which
        // keeps the value a valid boxPicture index.
        buttonNumber[buttonNo] += 1;
        if(buttonNumber[buttonNo] >= 10){
            buttonNumber[buttonNo] = 0;
        }

        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    public void AnswerButton(){
        // Success needs both the digits 7 8 2 4 3 9 in button order and flag 116; if the code is
        // correct but the flag is false, the failure sound plays.
        if (buttonNumber[0] == 7 && buttonNumber[1] == 8 &&
            buttonNumber[2] == 2 && buttonNumber[3] == 4 &&
            buttonNumber[4] == 3 && buttonNumber[5] == 9 && FlagManager.Instance.flags[116]) {

            AudioManager.Instance.PlaySE(9);
            STAGE71();
        }else{
            AudioManager.Instance.PlaySE(22);
        }
    }

    void STAGE71()
    {
        // 次の部屋へ移動
        PanelRooms.transform.localPosition = new Vector3(-105000f, 0, 0);
    }
}
