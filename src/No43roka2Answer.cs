/*
 * Implements a six-dial lock that works the same way as No43roka1Answer but has a different code
 * and destination. The digits 6, 5, 8, 7, 1, 3 are accepted only while flag 116 is set, which
 * No43PcAnswer does when its lock is solved. Success plays sound 9 and moves PanelRooms to the
 * stage 64 offset, and failure plays sound 22. The dials start at 0 and each press advances one of
 * them, wrapping from 9 back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class No43roka2Answer : MonoBehaviour
{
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
    /// Digit for each dial, indexed like boxButton. Because it stays in 0..9, it indexes boxPicture
    /// directly.
    /// </summary>
    int[] buttonNumber = new int[6];


    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
        buttonNumber[4] = 0;
        buttonNumber[5] = 0;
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
    public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(4);
    }
    public void PushBotton6()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        ChangeButtonNumber(5);
    }

    /// <summary>
    /// The stored digit and the sprite change together, so the picture always matches the digit. A
    /// press on 9 gives 0.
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
        // Every dial has to match in order, and flag 116 must be true. If the flag is clear, the
        // correct code still plays sound 22.
        if (buttonNumber[0] == 6 && buttonNumber[1] == 5 && buttonNumber[2] == 8 && buttonNumber[3] == 7 && buttonNumber[4] == 1 && buttonNumber[5] == 3 && SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            STAGE64();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
    }
    void STAGE64()
    {
        // Shifts the panel strip to x = -94500 to bring stage 64 into view.
        PanelRooms.transform.localPosition = new Vector3(-94500, 0, 0);
    }
}
