/*
 * Implements a four-dial number lock. Each of four buttons cycles its own digit from 0 to 9 and
 * shows the matching sprite, and the answer button checks all four digits. When they read 2, 3, 6,
 * 1 and flag 86 is set, a success sound plays and the room panel slides to the stage 27 position;
 * otherwise a failure sound plays. The digits exist only in this component and reset to 0 in
 * Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndBoxAnswer : MonoBehaviour {

    public const int EIJI0 = 0;
    public const int EIJI1 = 1;
    public const int EIJI2 = 2;
    public const int EIJI3 = 3;
    public const int EIJI4 = 4;
    public const int EIJI5 = 5;
    public const int EIJI6 = 6;
    public const int EIJI7 = 7;
    public const int EIJI8 = 8;
    public const int EIJI9 = 9;

    public GameObject PanelRooms;
    public GameObject[] boxButton = new GameObject[4];
    public Sprite[] boxPicture = new Sprite[10];

    /// <summary>
    /// Current digit for each button, indexed the same way as boxButton. Each value stays in 0..9,
    /// so it can index boxPicture directly.
    /// </summary>
    int[] buttonNumber = new int[4] ;


    // Use this for initialization
    void Start () {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;

    }

    // Update is called once per frame
    void Update() {
      
    }

    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(0);
    }
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(1);
    }
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(2);
    }
    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(3);
    }

    /// <summary>
    /// Wraps after 9, so pressing a button that shows 9 shows 0 again. boxPicture therefore needs
    /// ten sprites in digit order.
    /// </summary>
    void ChangeButtonNumber(int buttonNo)
    {
            buttonNumber[buttonNo]++;
            if (buttonNumber[buttonNo] > 9)
            {
                buttonNumber[buttonNo] = 0;
            }
            boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    public void AnswerButton()
    {
        // The check depends on position: buttonNumber[0] must be 2, [1] must be 3, [2] must be 6
        // and [3] must be 1. Even with the right digits, the answer fails unless flag 86 is true.
        if (buttonNumber[0] == 2 && buttonNumber[1] == 3 && buttonNumber[2] == 6 && buttonNumber[3] == 1 && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            //ステージ移動
            STAGE27();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }
    void STAGE19()
    {
        PanelRooms.transform.localPosition = new Vector3(-27000, 0, 0);
    }
    void STAGE27()
    {
        PanelRooms.transform.localPosition = new Vector3(-39000, 0, 0);
    }
}
