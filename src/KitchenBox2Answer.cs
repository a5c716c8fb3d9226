/*
 * Implements a six-dial number lock. Each button cycles its own digit from 0 to 9 and shows the
 * matching sprite from boxPicture. AnswerButton accepts the sequence 1, 1, 3, 5, 2, 8 only while
 * flag 114 is set; it then plays sound 11 and slides PanelRooms to the stage 67 offset. Any other
 * combination, or a clear flag, plays sound 12 and leaves the panel where it is. Nothing is saved,
 * so the dials restart at 0 each time Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class KitchenBox2Answer : MonoBehaviour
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
    public GameObject[] boxButton = new GameObject[6];
    public Sprite[] boxPicture = new Sprite[10];

    /// <summary>
    /// One digit per dial, matching boxButton by index, kept in 0..9 by ChangeButtonNumber.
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
    public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(4);
    }
    public void PushBotton6()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ChangeButtonNumber(5);
    }

    /// <summary>
    /// Increments and wraps. For example, a dial at 9 becomes 10, which is reset to 0, and sprite 0
    /// is shown. The sprite is swapped on every press, so the picture always follows the stored
    /// digit.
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
        // Every position must match exactly and flag 114 must be true. The first and second dials
        // both need the value 1.
        if (buttonNumber[0] == 1 && buttonNumber[1] == 1 && buttonNumber[2] == 3 && buttonNumber[3] == 5 && buttonNumber[4] == 2 && buttonNumber[5] == 8 && SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE67();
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
    void STAGE63()
    {
        PanelRooms.transform.localPosition = new Vector3(-93000, 0, 0);
    }
    void STAGE67()
    {
        // Moves the panel strip horizontally so that the x offset -99000 is in view.
        PanelRooms.transform.localPosition = new Vector3(-99000, 0, 0);
    }
}
