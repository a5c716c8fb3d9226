/*
 * Uses the same six-dial mechanism as No43roka3Answer, with its own code and gate flag 117:
 * buttons cycle digits 0 to 9 and swap sprites, and a correct answer plays a sound and moves
 * PanelRooms to an x offset of -111000.
 */
using UnityEngine;
using UnityEngine.UI;

public class No43roka4Answer : MonoBehaviour {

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
    /// Start resets all six digits to 0 but assigns no sprite, so a button's image only reflects
    /// its digit after its first press.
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

        // Digits wrap modulo ten: a button at 3 pressed twice reads 5, and a button at 9 pressed
        // once reads 0.
        buttonNumber[buttonNo] += 1;
        if(buttonNumber[buttonNo] >= 10){
            buttonNumber[buttonNo] = 0;
        }

        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    public void AnswerButton(){
        // The code is 3 4 5 2 9 4 in button order, and flag 117 must also be true; any mismatch
        // only plays the failure sound and leaves the digits as they are.
        if (buttonNumber[0] == 3 && buttonNumber[1] == 4 &&
            buttonNumber[2] == 5 && buttonNumber[3] == 2 &&
            buttonNumber[4] == 9 && buttonNumber[5] == 4 && FlagManager.Instance.flags[117]) {

            AudioManager.Instance.PlaySE(9);
            STAGE75();
        }else{
            AudioManager.Instance.PlaySE(22);
        }
    }

    void STAGE75()
    {
        // 次の部屋へ移動
        PanelRooms.transform.localPosition = new Vector3(-111000, 0, 0);
    }
}
