/*
 * Presents the same six cycling digit buttons as the real code panels, but its answer button never
 * checks the digits and always plays the failure sound, so no combination advances. It holds no
 * PanelRooms reference and reads no flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class No43rokaDamee : MonoBehaviour {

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

    public GameObject[] boxButton = new GameObject[6];
    public Sprite[] boxPicture = new Sprite[10];
    /// <summary>
    /// Holds one digit per button, kept between 0 and 9 by ChangeButtonNumber and used as an index
    /// into boxPicture.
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

        buttonNumber[buttonNo] += 1;
        if(buttonNumber[buttonNo] >= 10){
            buttonNumber[buttonNo] = 0;
        }

        // The sprite index is the wrapped digit, so boxPicture must have at least ten entries and
        // boxButton six, each carrying an Image component.
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    public void AnswerButton(){
        // Sound 22 is the same one the other panels play on a wrong answer.
        AudioManager.Instance.PlaySE(22);
    }
}
