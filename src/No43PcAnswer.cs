/*
 * Implements a four-dial code lock whose dial presses play sound 19. The correct code is 4, 9, 2,
 * 3, and it is accepted only while flag 115 is set and flag 109 is clear. On success, the lock
 * plays sound 20, sets flag 116 and slides the room panel to the stage 53 offset. Flag 116 is the
 * flag that No43roka1Answer and No43roka2Answer require, so this lock has to be solved before
 * either of them can open.
 */
using UnityEngine;
using UnityEngine.UI;

public class No43PcAnswer : MonoBehaviour
{
    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;

    public GameObject PanelRooms;
    public GameObject[] boxButton = new GameObject[4];
    public Sprite[] boxPicture = new Sprite[10];

    /// <summary>
    /// Digit per dial, indexed like boxButton. It stays within 0..9, so it can index boxPicture
    /// directly.
    /// </summary>
    int[] buttonNumber = new int[4];


    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(0);
    }
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(1);
    }
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(2);
    }
    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(3);
    }

    /// <summary>
    /// A dial at 9 wraps to 0 on the next press, and the shown sprite is updated on every press.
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
        // Needs all four digits in order plus two flag conditions: flag 115 must be true and flag
        // 109 must be false. If either flag condition fails, the right code still plays the
        // failure sound 21.
        if (buttonNumber[0] == 4 && buttonNumber[1] == 9 && buttonNumber[2] == 2 && buttonNumber[3] == 3 && SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            // Set before the panel moves, which unlocks the answer checks in both No43roka locks.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            //ステージ移動
            STAGE53();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
    }
    void STAGE53()
    {
        PanelRooms.transform.localPosition = new Vector3(-78000, 0, 0);
    }
}
