/*
 * Runs a point-and-click room flow by sliding two UI panels and by reading and writing the shared
 * bool array SingletonMonoBehaviour<FlagManager>.Instance.flags. Most handlers test a few flag
 * indices, may set or clear others, and may play a sound through the AudioManager singleton. They
 * then call a STAGE method to slide PanelRooms, an ITEM method to slide PanelItems, or both, to a
 * fixed offset. Because every handler shares that one array, a flag set by one changes which
 * branch later handlers take. GameEnd writes all flags to PlayerPrefs, blinks the end marker and
 * asks the FadeManager singleton to load the "gameend" scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// All of its handlers are public, take no arguments and return void, which is the shape Unity's
/// inspector-assigned events, such as a Button's OnClick, can call. Flag indices are plain array
/// positions, so renumbering one means updating every handler here that reads or writes it.
/// </summary>
public class Moves : MonoBehaviour
{
    public GameObject PanelRooms; // stageのパネル情報
    public GameObject PanelItems; // アイテムのパネル情報
    public GameObject EndObj; // ゲーム終了表示
    /// <summary>
    /// Seconds between visibility toggles in Blink. At 0.4 the end image is on for 0.4 s and off
    /// for 0.4 s, a full cycle of 0.8 s.
    /// </summary>
    public float interval = 0.4f;

    /// <summary>
    /// Hides the end marker when the component starts, so it appears only once GameEnd switches it
    /// on.
    /// </summary>
    void Start()
    {
        EndObj.SetActive(false);
    }

    /// <summary>
    /// Ends the run in this order: persist the flags, show and blink the end marker, play a sound,
    /// then ask FadeManager to load the "gameend" scene with 2.5f. Idou6no43, Item2use1no43 and
    /// Item4use1no43 call it directly.
    /// </summary>
    public void GameEnd()
    {
        Save();
        EndObj.SetActive(true);
        // The coroutine is started by its string name, which Unity looks up only at run time.
        // Renaming Blink without changing this literal stops the blinking and the compiler will
        // not catch it. The coroutine runs on this component, not on EndObj.
        StartCoroutine("Blink");
        
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("gameend", 2.5f);
    }

    /// <summary>
    /// Infinite loop that flips the Image on EndObj. It has no exit and ends only when Unity stops
    /// coroutines on this component, for example when the component is destroyed or its GameObject
    /// is deactivated.
    /// </summary>
    IEnumerator Blink()
    {
        while (true)
        {
            // Reads and negates the current enabled state, so the first pass inverts whatever
            // state the Image had; that pass runs at once when the coroutine starts, before any
            // wait. EndObj needs an Image component, or this line throws.
            EndObj.GetComponent<Image>().enabled = !EndObj.GetComponent<Image>().enabled;

            // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the blinking pauses.
            yield return new WaitForSeconds(interval);
        }
    }

    /// <summary>
    /// Persists every entry of the shared flags array to PlayerPrefs as one int key per index,
    /// writing 1 for true and 0 for false.
    /// </summary>
    public void Save()
    {
        // The array length is read from the singleton on each pass, so the loop covers however
        // many flags FlagManager holds.
        for (int index = 0; index < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; index++)
        {
            // D3 pads the index to at least three digits. Index 7 gives "flag007" and 104 gives
            // "flag104". An index of 1000 or more gives four digits ("flag1000"), which is still a
            // distinct key.
            string flagName = string.Format("flag{0:D3}", index);
            PlayerPrefs.SetInt(flagName, SingletonMonoBehaviour<FlagManager>.Instance.flags[index] ? 1 : 0);
        }
    }

	//====================
	// 分岐用メソッド（ステージ）
	//====================

	//小部屋１−２からの出口１：外に出る（(モグラ)Flag81とFlag116を見る）
    public void StarBotton1no42()
    {
        //モグラ＋星の玉の宝箱＝少女ゲット
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            // Taken only when index 80 is false and 116 is true. Item1get2no43 sets 80, so once it
            // has run this branch is closed and calls go to STAGE81. STAGE87 is also where
            // Item2use2no43 moves.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE87();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE81();  // 外のShadow
        }
    }

    //小部屋１−２からの出口１：外に出る（(木箱)Flag95とFlag117を見る）	
    public void StarBotton2no42()
    {
        //木箱＋星のネジの宝箱、小さな木箱＝少女ゲット
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[95] && SingletonMonoBehaviour<FlagManager>.Instance.flags[117])
        {
            // Taken only when index 95 is false and 117 is true. Item2use1no43 sets 117 and
            // Item10get2no42 sets 95, so after Item10get2no42 has run, calls fall through to
            // STAGE89.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
            STAGE95();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE89();  // 外のShadow
        }
    }

	//小部屋1-3からの出口：１．入り口に戻る
	public void Idou1no43() 
	{
        // Index 104 is a switch shared with three other users. Idou2no43 clears it.
        // Item7use2no42's second branch requires it false and then sets it. Item8use1no43 and
        // Item8use2no43 act only while it is true.
        SingletonMonoBehaviour<FlagManager>.Instance.flags [104]=true;

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        // ITEM8_2 (x = 33000) is the slot after ITEM8_1 (x = 31500), which Idou2no43 shows, so
        // these two methods flip the item panel between neighbouring slots as they flip index 104.
        ITEM8_2 ();
	}
	
	//小部屋1-3から１．入り口に戻る
	public void Idou2no43() 
	{
        SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = false;

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        ITEM8_1();
	}

	//小部屋1-3から１．入り口に戻る（盗み）
	public void Idou3no43() 
	{
        // Index 105 is the flag Item9use1no43 requires before it sets 106.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//カシャ

        ITEM9_2 ();
	}
	
	//小部屋1-3から3．霧の部屋へ
	public void Idou4no43() 
	{
        // Index 84 is set by Item4get1no43, which also moves to STAGE05 itself. After that pickup
        // this exit leads to STAGE05 instead of STAGE04. No sound plays on either path.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
		{
			STAGE05 ();
		} 
		else 
		{
			STAGE04 ();
		}
	}

    //小部屋1-3から4．外へ出る
	public void Idou5no43() 
	{
        // Index 83 is set by Item3get1no43 and Item3get2no42. Before either runs this exit leads
        // to STAGE06, and afterwards to STAGE11.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
			STAGE11 ();
		} 
		else 
		{
			STAGE06 ();
		}
	}

    //廊下から5．進む（冥王星のデータを見る）
	public void Idou6no43() 
	{
        // Only two cases act. With 108 and 109 both set it goes on to STAGE14. With 108 set but
        // 109 clear it ends the run. With 108 false neither branch matches and the call does
        // nothing. Item1use1no43 sets 108. Item5use1no43 sets 109 and Item5get2no43 clears it, so
        // which outcome applies can change after 108 is set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108] && SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            STAGE14();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            Save();
            GameEnd();
        }
	}

    //小部屋１−４から１．外に出る（Item8を持っているかどうかを見る）
	public void Idou7no43() 
	{
        // Index 85 is set by both Item4get2no42 and Item5get1no43, so either pickup switches this
        // exit from STAGE17 to STAGE18. The same sound plays in both branches.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);  //出口
            STAGE18();
        } 
		else 
		{
			STAGE17 ();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);  //出口

        }
	}

	//小部屋１−７から１．外に出る（Item14を持っているかどうかを見る）
	public void Idou8no43() 
	{
        // Item5use1no43 sets index 109 and Item5get2no43 clears it, so this exit can flip back to
        // STAGE19 after Item5get2no43 runs.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
			STAGE21 ();
		} 
		else 
		{
			STAGE19 ();
		}
	}

    //小部屋１−８から進む処理
	public void Idou9no43() 
	{
        // Acts only while 110 is set, which Item10use1no43 or Item6use3no42 do. Index 89, set by
        // Item9get1no43 or Item6get2no42, then picks STAGE24 over STAGE23. With 110 false the call
        // does nothing.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            STAGE24();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            STAGE23();
        }
	}


	//小部屋１−１０から戻る処理
	public void Idou10no43() 
	{
        // The three conditions cover every case. With 110 set, index 86 (set by Item6get1no43)
        // picks STAGE28 or STAGE27. With 110 clear it goes to STAGE26 with a different sound.
        // Example: 110 true and 86 false gives STAGE27 and sound 6.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            STAGE28();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            STAGE27();
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            STAGE26();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
	}

	//小部屋１−１１進む処理
	public void Idou11no43() 
	{
        // Like Idou9no43, this does nothing while 110 is false. With 110 set, index 78 (set by
        // Item1get3no42) chooses STAGE31 over STAGE29.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            STAGE31();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            STAGE29();
        }
	}

	//小部屋1−13進む処理	
	public void Idou12no43() 
	{
        // Index 113 is set before the move, so a later Idou13no43 call with 112 set takes its
        // STAGE36 branch instead of STAGE35.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;

        STAGE36 ();

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

	}

	//小部屋１−１３からもどる処理
	public void Idou13no43() 
	{
        // Three of the four combinations of 112 and 113 act, each with the same sound. With 112
        // false and 113 true no branch matches and the view stays put; that state arises when
        // Idou12no43 or Item6use2no42 set 113 before Item6use1no43 sets 112.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            STAGE36();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            STAGE35();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[112] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            STAGE32();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
	}

	//小部屋１−１４から進む処理
	public void Idou14no43() 
	{
        // Index 114 is set by Item1use2no43, which also moves to STAGE40 itself.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            STAGE40();
        }
        else 
        {
            STAGE38();

        }
        
	}
	
	//小部屋１−１５から戻る処理
	public void Idou15no43() 
	{
        // Index 115 is set by Item1use4no42 and Item4use1no43. The two branches differ only in the
        // room shown.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
			STAGE43 ();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);

        }
        else
        {
			STAGE41 ();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);

        }
		
	}

    //小部屋１−１６（シンクロ寿司が消えたら）から戻る処理
	public void Idou16no43() 
	{
        // Same room choice as Idou15no43, but no sound plays.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
			STAGE43 ();
		}
        else 
        {
			STAGE41 ();
		}
	}

	//小部屋１−１９からもどる処理
	public void Idou17no43() 
	{
        // Chooses STAGE53 when index 116 is set, otherwise STAGE51. StarBotton1no42 reads the same
        // index.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            STAGE53();
        }
        else
        {
            STAGE51();
        }
	}

    //小部屋１−２３進む処理
	public void Idou18no43() 
	{
        // Index 88 is set by Item8get1no43, which itself lands on STAGE65. Only the STAGE65 path
        // plays a sound.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
			STAGE65 ();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
        }
        else 
        {
			STAGE63 ();
		}
		
	}

    //小部屋１−２６＋Items21進む処理
	public void Idou19no43() 
	{
        // Index 87 is set by Item7get1no43, which itself moves to STAGE72.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            STAGE72();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
        }
        else
        {
            STAGE70();
        }
	}
	
    //小部屋１−２５+Items18進む処理
	public void Idou20no43() 
	{
        // Index 80 is set by Item1get2no43, which itself moves to STAGE76. Once 80 is set, it also
        // closes the first branch of StarBotton1no42.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE76();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
        }
        else
        {
            STAGE74();
        }
	}

    //小部屋１−２８から進む処理
	public void Idou21no43() 
	{

        // Index 120 is set by Item2use2no43. While it is set this goes to STAGE81, the same room
        // StarBotton1no42 falls back to.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            STAGE81();
        } 
		else 
		{
			STAGE85 ();

		}
	}

	//小部屋１−６から戻る処理
	public void Idou22no43() 
	{
        // Shares index 115 with Idou15no43 and Idou16no43, but picks STAGE14 or STAGE12.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            STAGE14();
        }
        else
        {
            STAGE12();
        }
	}

	//小部屋１−９から進む処理
	public void Idou23no43() 
	{
        // With index 109 set (by Item5use1no43) this picks STAGE45. With it clear, including after
        // Item5get2no43 resets it, it picks STAGE47.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
			STAGE45();
		}
        else 
        {
			STAGE47();
		}
	}

    //小部屋１−１７から進む処理
	public void Idou24no43() 
	{
        // Index 79 is set by Item1get1no43, which itself moves to STAGE58.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            STAGE58();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
        }
        else
        {
            STAGE56();

        }
	}

    //小部屋１−３１から進む処理
	public void Idou25no43() 
	{
        // Index 119 comes from Idou27no43. While it is set this goes to STAGE95.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE95();
        }
        else
        {
            STAGE94();
        }
	}

	//小部屋１−３１から戻る
	public void Idou26no43() 
	{
        // Index 118 is set by Item5use2no42 and Item7use1no43. Either one switches this exit to
        // STAGE83, where Item7use1no43 also moves directly.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            STAGE83();
        }
        else
        {
            STAGE82();
        }
	}

    //小部屋１−３１（火山脱出）
    public void Idou27no43() 
    {
        // The guard makes the call one-shot: the flag is set and the sound played only on the
        // first call, and repeats while 119 is still set do nothing. The view is not moved.
        if(!SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }
    }



    //============＠＠＠
    //以下アイテム使用処理
    //============＠＠＠


    //１．手袋の使用
    public void Item1use1no43()
    {
        // Needs 11 and 78 with 108 still false. Setting 108 closes the guard, so the sound and
        // flag writes happen once, and 108 later lets Idou6no43 act. Index 21 is set too;
        // Item1get1no43 and Item1get2no43 clear it.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        }
    }

    //２．ノートの使用
    public void Item1use2no43()
    {
        // Same one-shot pattern as Item1use1no43, but guarded by 114, and it also clears 11.
        // Afterwards Item1use1no43, Item1use3no43 and the third branch of Item1use4no42 fail their
        // 11 test until 11 is set again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;

            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;

            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

            STAGE40();
        }
    }

    //３．トレジャーボックスの使用
    public void Item1use3no43()
    {
        // Changes no flags. With 11 and 80 set it only plays a sound and moves to STAGE96, so it
        // can be repeated.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            STAGE96();
        }
    }

    //４．シンクロスシの使用
    public void Item1use4no42()
    {
        // Branch order matters. While 115 is set the first two branches always win, picking
        // STAGE71 or STAGE70 by index 85, so the third branch, which sets 115, is not reached.
        // Example: a first call with 11 and 78 set and 115 clear sets 115 and 21. A second call
        // with 85 set then goes to STAGE71.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE71();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);

        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE70();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
    }


    //１．メモ帳を読む
    public void Item1get1no43()
    {
        // Sets 79 and clears 21, which the Item1use methods set. It then shows item slot ITEM1_2
        // (x = 1500) and moves to STAGE58, the room Idou24no43 chooses once 79 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_2 ();
        STAGE58();
    }

    //１．おまじないの本を読む
    public void Item1get2no43()
    {
        // Mirrors Item1get1no43 for index 80: it shows ITEM1_3 (x = 3000) and moves to STAGE76,
        // the room Idou20no43 picks once 80 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_3 ();
        STAGE76();
    }


	//小部屋１−４０で手袋を拾う
	public void Item1get3no42() 
	{
        // Sets 1 and 78. Item1use1no43, Item1use4no42, Idou11no43 and Item3use2no42 read 78. The
        // item panel returns to ITEM1_1 at x = 0.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE101();
    }

    //木箱の中にある【星の玉】（ユニークの【星の玉】を使う：星の玉と少女は同時に持てない）
    public void Item2use1no43()
    {
        // Succeeds only with 12, 81 and 82 all set, and marks 117 for StarBotton2no42. Any other
        // combination shows STAGE79 and ends the run through GameEnd, which saves the flags and
        // loads the end scene. Example: 81 set by Item2get1no43 while Item2get2no43 has not yet
        // set 82 leads to GameEnd.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            STAGE80();
        }
        else
        {
            STAGE79();
            GameEnd();
        }
    }

    //星の玉のデータは残し、小さな木箱の中にある【星の玉】を使って少女ゲット（星の玉と少女は同時に持てない）
    public void Item2use2no43()
    {
        // Requires 82 to be false, the opposite of Item2use1no43, so with 12 and 81 set the two
        // methods split on whether Item2get2no43 has run. Setting 120 switches Idou21no43 to
        // STAGE81, and Item2get2no43 reverses the 22 set here. When the condition fails nothing
        // happens.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            STAGE87();
        }
    }

    //小部屋1-3からの出口３：進む（木箱をとる）
	public void Item2get1no43() 
	{
        // Sets 2 and 81. Item2use1no43, Item2use2no43 and Item8use1no43 test 81. Slot ITEM2_1 is
        // at x = 4500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_1 ();
        STAGE90();
	}

    //小部屋4-10で小さな木箱を拾う
	public void Item2get2no43() 
	{
        // Sets 82 and clears 22, which Item2use2no43 sets. The item panel goes to ITEM2_2 at x =
        // 6000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_2();
        STAGE93();
    }

    //台所でお椀の使用
	public void Item3use1no42() 
	{
        // With 13 and 84 set this plays a sound and shows slot ITEM10_5 (x = 49500). It moves no
        // room and changes no flags.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            ITEM10_5();
        }
	}
	
    //台所でお椀2の使用
	public void Item3use2no42() 
	{
        // Both branches need 13 and 84, and index 78 then selects STAGE101 or STAGE100. Without 13
        // or 84 nothing happens.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] && SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            STAGE101();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            STAGE100();
        }
    }

    //小部屋1-9からの出口２：外に出る
	public void Item3get1no43() 
	{
        // Item3get1no43 and Item3get2no42 write the same flags and slot and differ only in the
        // room they move to (STAGE11 or STAGE25). Setting 83 makes Idou5no43 send later calls to
        // STAGE11.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM3_1 ();
        STAGE11();
	}

    //小部屋1-9からの出口２：外に出る
	public void Item3get2no42() 
	{
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM3_1 ();
        STAGE25();
	}

	//火山でスコップの使用
	public void Item4use1no43() 
	{
        // Success needs 14 and 84. It sets 115, which redirects Idou15no43, Idou16no43, Idou22no43
        // and Item1use4no42. Any other state shows STAGE42 and ends the run, saving the flags
        // first.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);

            STAGE43();

        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE42();
            Save();
            GameEnd();
        }
	}

	//小部屋1-3から３．進む（スコップをとる）
	public void Item4get1no43() 
	{
        // Sets 84. Idou4no43, Item3use1no42, Item3use2no42 and Item4use1no43 require it, and
        // Item7use2no42's first branch requires it to be false.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM4_1 ();
        STAGE05();
	}

    //小部屋1-7からの出口1：Item18をとる
	public void Item4get2no42() 
	{
        // Shares flag 4 and slot ITEM4_1 (x = 13500) with Item4get1no43, but sets 85 instead of
        // 84. Item5get1no43 also sets 85.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM4_1();
        STAGE71();
    }


    //============＠＠＠
    //以下item５(太陽の欠片)処理part１
    //============＠＠＠



    //太陽の欠片1の使用
	public void Item5use1no43() 
	{
        // The first branch wins whenever 110 is false, whatever else holds, and only plays a sound
        // and shows STAGE20. With 110 set, the second branch needs 15 and 85 with 115 false. It
        // sets 109 and 25 and clears 15, so a repeat call fails the 15 test and does nothing.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            STAGE20();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && SingletonMonoBehaviour<FlagManager>.Instance.flags[110] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            //（太陽の欠片2を持っていて、スシがなくて）
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);

            STAGE21();
        }
    }

	//太陽の欠片2の使用
	public void Item5use2no42() 
	{
        // Needs 15 and 88. Like Item5use1no43 it sets 25 and clears 15, so only one of the two can
        // succeed until 15 is set again. It sets 118, which redirects Idou26no43 to STAGE83.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            //（太陽の欠片2を持っていて、おいしいスシを持っていて）
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);

            STAGE107();
        }
	}

    //小部屋1-10からの出口3：【太陽の欠片】1をとる
	public void Item5get1no43() 
	{
        // Sets 5 and 85; Item4get2no42 sets the same 85. STAGE18 matches where Idou7no43 goes once
        // 85 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM5_1 ();

        STAGE18();
	}

    //太陽の欠片2をとる（太陽の欠片1は持っている前提）
	public void Item5get2no43() 
	{
        // Clears 25 and 109, the two indices Item5use1no43 sets, so Idou6no43, Idou8no43 and
        // Idou23no43 return to their 109-false paths. It shows slot ITEM5_1 (x = 18000), the same
        // slot Item5get1no43 uses.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM5_1 ();
        STAGE19();
	}


	//分岐処理
	//小部屋１−１５でバルーアートを飛ばす
	public void Item6use1no43() 
	{
        // Needs 16 and 86, where 86 comes from Item6get1no43. It sets 112 for Idou13no43 and sets
        // 26. It clears 16, so it succeeds once until 16 is set again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);

            STAGE34();
        }
	}

	//小部屋１−１６でバルーンをふくらませる
	public void Item6use2no42() 
	{
        // Item6use2no42 and Item6use3no42 share this exact condition. Index 89 comes from
        // Item9get1no43 or Item6get2no42, and once Item10get1no43 sets 90 both fail. This method
        // then shows STAGE15 with the same sound, while Item6use3no42 does nothing. On success it
        // sets 113, the same index Idou12no43 sets.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
            STAGE16();
        }
        else
        {
            STAGE15();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        }
	}

	//小部屋１−１６でバルーンをふくらませる
	public void Item6use3no42() 
	{
        // On success it sets 110, the gate that Idou9no43, Idou10no43, Idou11no43 and
        // Item5use1no43 test. Item10use1no43 sets the same index.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            STAGE46();
        }
	}

    //小部屋1-12からバルーンアートの取得
	public void Item6get1no43() 
	{
        // Sets 86, which Idou10no43 and Item6use1no43 test. Slot ITEM6_1 is at x = 22500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM6_1 ();
        STAGE28();
	}

	//小部屋1-16からバルーンの取得
	public void Item6get2no42() 
	{
        // Item6get1no43 and Item6get2no42 both set flag 6 and show ITEM6_1.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM6_1();
        STAGE114();
    }

    //シンクロ寿司の使用
	public void Item7use1no43() 
	{
        // With 17 and 87 set it sets 118, which Item5use2no42 also sets, and moves to STAGE83, the
        // room Idou26no43 chooses once 118 is set. No flag is cleared, so it can repeat.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
            STAGE83();
        }
	}


	//小部屋１−２１＋Flags91はシンクロスシがない場合 Items5 or シンクロスシがある場合 Items2
	public void Item7use2no42() 
	{

        // Tries three cases in order. First: 13 set with 84 and 107 clear; it sets 107, which also
        // blocks Item10use1no43. Second: 17 and 91 set with 104 clear; it sets 104, enabling
        // Item8use1no43 and Item8use2no43 until Idou2no43 clears it. Anything else shows STAGE73.
        // Example: with 13 and 84 set the first test fails, so with 17 and 91 set and 104 clear
        // the second branch runs.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[84] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//カシャ

            // Shows slot ITEM3_2 (x = 10500). Neither of the first two branches moves the room
            // panel.
            ITEM3_2();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);//カシャ

            ITEM7_2();
        }
        else
        {
            STAGE73();

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
        }
        

	}


	//小部屋１−２７からもらう
	public void Item7get1no43() 
	{
        // Sets 7 and 87; Idou19no43 and Item7use1no43 test 87. Slot ITEM7_1 is at x = 27000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM7_1 ();
        STAGE72();
	}

	//Items8の黒い紙の使用
	public void Item8use1no43() 
	{
        //ホランの家で黒い紙
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            // Both branches need 18, 88 and 104, and index 81 (from Item2get1no43) then picks
            // STAGE90 over STAGE89. Once Idou2no43 clears 104, neither branch acts.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);//シャキーン
            STAGE90();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            STAGE89();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);//シャキーン

        }
	}

	//Items8をぬぐ処理02
	public void Item8use2no43() 
	{
        //ホランの家で黒い紙

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            // Same pattern as Item8use1no43, with index 82 (from Item2get2no43) choosing STAGE93
            // over STAGE92.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);//シャキーン

            STAGE93();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            STAGE92();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);//シャキーン

        }
	}


	//小部屋１−２２でとる
	public void Item8get1no43() 
	{
        // Sets 8 and 88; Idou18no43, Item5use2no42 and both Item8use methods use 88. Slot ITEM8_1
        // is at x = 31500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM8_1();
        STAGE65();
	}


	//おまじない用USB１の使用
	public void Item9use1no43() 
	{
        // Needs 19 and 105, where 105 comes from Idou3no43. It sets 106 for Item10use2no43, sets
        // 29 and clears 19. It shows slot ITEM10_3 (x = 46500) without moving the room panel.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_3();
        }
	}

    //小部屋１−８でUSBをとる
	public void Item9get1no43() 
	{
        // Sets 9 and 89 and clears 29, which Item9use1no43 sets. It shows slot ITEM9_1 (x = 36000)
        // and moves to STAGE24, the room Idou9no43 picks once 89 and 110 are set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM9_1 ();
        STAGE24();
	}

	//小部屋1-13の【おまじない用USB２】取得
	public void Item10get1no43() 
	{
        // Sets 10, 23 and 90; 90 blocks the success paths of Item6use2no42 and Item6use3no42. Only
        // the item panel moves, to ITEM10_1 at x = 43500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM10_1();
    }


    //============＠＠＠
    //以下item10(おまじない用USB２)処理
    //============＠＠＠

    //使用
    public void Item10use1no43()
    {
        // One-shot on 107, which Item7use2no42's first branch also sets, so whichever of the two
        // runs first blocks the other. It sets 110, the gate for Idou9no43, Idou10no43, Idou11no43
        // and Item5use1no43.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

            ITEM10_2();
        }
    }

    public void Item10use2no43()
    {
        // Needs 20 and 106, where 106 comes from Item9use1no43. It sets 111 and 30 and moves to
        // STAGE30. Clearing 20 makes a second call do nothing and also closes Item10use1no43.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);

            STAGE30();
        }
    }

    //取得
    public void Item10get2no42()
    {
        // Clears 30, which Item10use2no43 sets, and sets 95, which closes the first branch of
        // StarBotton2no42. It shows ITEM10_2 (x = 45000), the slot Item10use1no43 also shows.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[95] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);

        ITEM10_2();
        STAGE96();
    }

    //木のアニメ開始（TreeAmime2がFlag121を見る）
    public void TreeAmimeStart()
    {
        // Setting an already-set flag again changes nothing.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
    }

    //ポンプの玉の切り替え（Flag122が立っているとBALL2が上がる）
    public void PonpuBallChange()
    {
        // Each call flips index 122, so two calls return it to its starting value.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = !SingletonMonoBehaviour<FlagManager>.Instance.flags[122];
    }

    //エンディング１分岐
    public void GameEnding1()
    {
        // The scene load is requested before the sound and before Destroy(this). Destroy removes
        // only this Moves component, not its GameObject, and Unity carries it out after the
        // current update, so both calls above run normally.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 3f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);//カキーン（終わりとは限らないでな）
        Destroy(this);

    }



    //========================
    //処理メソッド
    //========================

    public void ITEM1_1()
    {

        // Item slots sit 1500 units apart along x, rising in declaration order. ITEMa_b for a from
        // 1 to 8 is at ((a-1)*3 + (b-1))*1500, ITEM9_b at (23+b)*1500 and ITEM10_b at (28+b)*1500.
        // Example: ITEM6_1 is (15+0)*1500 = 22500. Vector3(x, 0) also sets y and z to 0.
        PanelItems.transform.localPosition = new Vector3(0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(1500, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(3000, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(4500, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(6000, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(9000, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(10500, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(12000, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(13500, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(16500, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(18000, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(19500, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(21000, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(24000, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(25500, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(27000, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(28500, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0);
    }
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(31500, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(33000, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(34500, 0);
    }
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(36000, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(39000, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(40500, 0);
    }
    public void ITEM9_5()
    {
        PanelItems.transform.localPosition = new Vector3(42000, 0);
    }
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(43500, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(46500, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(48000, 0);
    }
    public void ITEM10_5()
    {
        // Slot 33 in order, 33*1500 = 49500, shown by Item3use1no42.
        PanelItems.transform.localPosition = new Vector3(49500, 0);
    }
    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(51000, 0);
    }
    public void ITEM10_7()
    {
        // Last item slot, 35 steps of 1500 = 52500.
        PanelItems.transform.localPosition = new Vector3(52500, 0);
    }
    public void STAGE01()
    {
        // Each STAGEn places PanelRooms at x = -(n-1)*1500 with y and z reset to 0. Example:
        // STAGE05 gives -(5-1)*1500 = -6000, and STAGE120 gives -178500. Shifting the panel left
        // by that amount brings the part lying that far right of its origin to the parent's
        // origin. Each call replaces the previous position outright.
        PanelRooms.transform.localPosition = new Vector3(0, 0);
    }
    public void STAGE02()
    {
        PanelRooms.transform.localPosition = new Vector3(-1500, 0);
    }
    public void STAGE03()
    {
        PanelRooms.transform.localPosition = new Vector3(-3000, 0);
    }
    public void STAGE04()
    {
        PanelRooms.transform.localPosition = new Vector3(-4500, 0);
    }
    public void STAGE05()
    {
        PanelRooms.transform.localPosition = new Vector3(-6000, 0);
    }
    public void STAGE06()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500, 0);
    }
    public void STAGE07()
    {
        PanelRooms.transform.localPosition = new Vector3(-9000, 0);
    }
    public void STAGE08()
    {
        PanelRooms.transform.localPosition = new Vector3(-10500, 0);
    }
    public void STAGE09()
    {
        PanelRooms.transform.localPosition = new Vector3(-12000, 0);
    }
    public void STAGE10()
    {
        PanelRooms.transform.localPosition = new Vector3(-13500, 0);
    }
    public void STAGE11()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000, 0);
    }
    public void STAGE12()
    {
        PanelRooms.transform.localPosition = new Vector3(-16500, 0);
    }

    public void STAGE13()
    {
        PanelRooms.transform.localPosition = new Vector3(-18000, 0);
    }

    public void STAGE14()
    {
        PanelRooms.transform.localPosition = new Vector3(-19500, 0);
    }
    public void STAGE15()
    {
        PanelRooms.transform.localPosition = new Vector3(-21000, 0);
    }

    public void STAGE16()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500, 0);
    }
    public void STAGE17()
    {
        PanelRooms.transform.localPosition = new Vector3(-24000, 0);
    }

    public void STAGE18()
    {
        PanelRooms.transform.localPosition = new Vector3(-25500, 0);
    }
    public void STAGE19()
    {
        PanelRooms.transform.localPosition = new Vector3(-27000, 0);
    }
    public void STAGE20()
    {
        PanelRooms.transform.localPosition = new Vector3(-28500, 0);
    }

    public void STAGE21()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0);
    }
    public void STAGE22()
    {
        PanelRooms.transform.localPosition = new Vector3(-31500, 0);
    }
    public void STAGE23()
    {
        PanelRooms.transform.localPosition = new Vector3(-33000, 0);
    }

    public void STAGE24()
    {
        PanelRooms.transform.localPosition = new Vector3(-34500, 0);
    }
    public void STAGE25()
    {
        PanelRooms.transform.localPosition = new Vector3(-36000, 0);
    }
    public void STAGE26()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500, 0);
    }
    public void STAGE27()
    {
        PanelRooms.transform.localPosition = new Vector3(-39000, 0);
    }
    public void STAGE28()
    {
        PanelRooms.transform.localPosition = new Vector3(-40500, 0);
    }

    public void STAGE29()
    {
        PanelRooms.transform.localPosition = new Vector3(-42000, 0);
    }
    public void STAGE30()
    {
        PanelRooms.transform.localPosition = new Vector3(-43500, 0);
    }
    public void STAGE31()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0);
    }
    public void STAGE32()
    {
        PanelRooms.transform.localPosition = new Vector3(-46500, 0);
    }
    public void STAGE33()
    {
        PanelRooms.transform.localPosition = new Vector3(-48000, 0);
    }
    public void STAGE34()
    {
        PanelRooms.transform.localPosition = new Vector3(-49500, 0);
    }
    public void STAGE35()
    {
        PanelRooms.transform.localPosition = new Vector3(-51000, 0);
    }
    public void STAGE36()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500, 0);
    }
    public void STAGE37()
    {
        PanelRooms.transform.localPosition = new Vector3(-54000, 0);
    }
    public void STAGE38()
    {
        PanelRooms.transform.localPosition = new Vector3(-55500, 0);
    }
    public void STAGE39()
    {
        PanelRooms.transform.localPosition = new Vector3(-57000, 0);
    }
    public void STAGE40()
    {
        PanelRooms.transform.localPosition = new Vector3(-58500, 0);
    }
    public void STAGE41()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000, 0);
    }
    public void STAGE42()
    {
        PanelRooms.transform.localPosition = new Vector3(-61500, 0);
    }
    public void STAGE43()
    {
        PanelRooms.transform.localPosition = new Vector3(-63000, 0);
    }
    public void STAGE44()
    {
        PanelRooms.transform.localPosition = new Vector3(-64500, 0);
    }
    public void STAGE45()
    {
        PanelRooms.transform.localPosition = new Vector3(-66000, 0);
    }
    public void STAGE46()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500, 0);
    }
    public void STAGE47()
    {
        PanelRooms.transform.localPosition = new Vector3(-69000, 0);
    }
    public void STAGE48()
    {
        PanelRooms.transform.localPosition = new Vector3(-70500, 0);
    }

    public void STAGE49()
    {
        PanelRooms.transform.localPosition = new Vector3(-72000, 0);
    }

    public void STAGE50()
    {
        PanelRooms.transform.localPosition = new Vector3(-73500, 0);
    }
    public void STAGE51()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000, 0);
    }
    public void STAGE52()
    {
        PanelRooms.transform.localPosition = new Vector3(-76500, 0);
    }

    public void STAGE53()
    {
        PanelRooms.transform.localPosition = new Vector3(-78000, 0);
    }

    public void STAGE54()
    {
        PanelRooms.transform.localPosition = new Vector3(-79500, 0);
    }

    public void STAGE55()
    {
        PanelRooms.transform.localPosition = new Vector3(-81000, 0);
    }
    public void STAGE56()
    {
        PanelRooms.transform.localPosition = new Vector3(-82500, 0);
    }
    public void STAGE57()
    {
        PanelRooms.transform.localPosition = new Vector3(-84000, 0);
    }
    public void STAGE58()
    {
        PanelRooms.transform.localPosition = new Vector3(-85500, 0);
    }
    public void STAGE59()
    {
        PanelRooms.transform.localPosition = new Vector3(-87000, 0);
    }
    public void STAGE60()
    {
        PanelRooms.transform.localPosition = new Vector3(-88500, 0);
    }
    public void STAGE61()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000, 0);
    }
    public void STAGE62()
    {
        PanelRooms.transform.localPosition = new Vector3(-91500, 0);
    }
    public void STAGE63()
    {
        PanelRooms.transform.localPosition = new Vector3(-93000, 0);
    }
    public void STAGE64()
    {
        PanelRooms.transform.localPosition = new Vector3(-94500, 0);
    }
    public void STAGE65()
    {
        PanelRooms.transform.localPosition = new Vector3(-96000, 0);
    }
    public void STAGE66()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500, 0);
    }
    public void STAGE67()
    {
        PanelRooms.transform.localPosition = new Vector3(-99000, 0);
    }
    public void STAGE68()
    {
        PanelRooms.transform.localPosition = new Vector3(-100500, 0);
    }
    public void STAGE69()
    {
        PanelRooms.transform.localPosition = new Vector3(-102000, 0);
    }
    public void STAGE70()
    {
        PanelRooms.transform.localPosition = new Vector3(-103500, 0);
    }
    public void STAGE71()
    {
        PanelRooms.transform.localPosition = new Vector3(-105000, 0);
    }
    public void STAGE72()
    {
        PanelRooms.transform.localPosition = new Vector3(-106500, 0);
    }
    public void STAGE73()
    {
        PanelRooms.transform.localPosition = new Vector3(-108000, 0);
    }
    public void STAGE74()
    {
        PanelRooms.transform.localPosition = new Vector3(-109500, 0);
    }
    public void STAGE75()
    {
        PanelRooms.transform.localPosition = new Vector3(-111000, 0);
    }
    public void STAGE76()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500, 0);
    }
    public void STAGE77()
    {
        PanelRooms.transform.localPosition = new Vector3(-114000, 0);
    }
    public void STAGE78()
    {
        PanelRooms.transform.localPosition = new Vector3(-115500, 0);
    }
    public void STAGE79()
    {
        PanelRooms.transform.localPosition = new Vector3(-117000, 0);
    }
    public void STAGE80()
    {
        PanelRooms.transform.localPosition = new Vector3(-118500, 0);
    }
    public void STAGE81()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000, 0);
    }
    public void STAGE82()
    {
        PanelRooms.transform.localPosition = new Vector3(-121500, 0);
    }
    public void STAGE83()
    {
        PanelRooms.transform.localPosition = new Vector3(-123000, 0);
    }
    public void STAGE84()
    {
        PanelRooms.transform.localPosition = new Vector3(-124500, 0);
    }
    public void STAGE85()
    {
        PanelRooms.transform.localPosition = new Vector3(-126000, 0);
    }
    public void STAGE86()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500, 0);
    }
    public void STAGE87()
    {
        PanelRooms.transform.localPosition = new Vector3(-129000, 0);
    }
    public void STAGE88()
    {
        PanelRooms.transform.localPosition = new Vector3(-130500, 0);
    }
    public void STAGE89()
    {
        PanelRooms.transform.localPosition = new Vector3(-132000, 0);
    }
    public void STAGE90()
    {
        PanelRooms.transform.localPosition = new Vector3(-133500, 0);
    }
    public void STAGE91()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000, 0);
    }
    public void STAGE92()
    {
        PanelRooms.transform.localPosition = new Vector3(-136500, 0);
    }
    public void STAGE93()
    {
        PanelRooms.transform.localPosition = new Vector3(-138000, 0);
    }
    public void STAGE94()
    {
        PanelRooms.transform.localPosition = new Vector3(-139500, 0);
    }
    public void STAGE95()
    {
        PanelRooms.transform.localPosition = new Vector3(-141000, 0);
    }
    public void STAGE96()
    {
        // Reached from Item1use3no43 and Item10get2no42, at -(96-1)*1500 = -142500.
        PanelRooms.transform.localPosition = new Vector3(-142500, 0);
    }
    public void STAGE97()
    {
        PanelRooms.transform.localPosition = new Vector3(-144000, 0);
    }
    public void STAGE98()
    {
        PanelRooms.transform.localPosition = new Vector3(-145500, 0);
    }
    public void STAGE99()
    {
        PanelRooms.transform.localPosition = new Vector3(-147000, 0);
    }
    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-148500, 0);
    }
    public void STAGE101()
    {
        // Reached from Item1get3no42 and from Item3use2no42 when 78 is set, at -(101-1)*1500 =
        // -150000.
        PanelRooms.transform.localPosition = new Vector3(-150000, 0);
    }
    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-151500, 0);
    }
    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-153000, 0);
    }
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-154500, 0);
    }
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-156000, 0);
    }
    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500, 0);
    }

    public void STAGE107()
    {
        // Reached only from Item5use2no42, at -(107-1)*1500 = -159000.
        PanelRooms.transform.localPosition = new Vector3(-159000, 0);
    }
    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-160500, 0);
    }
    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-162000, 0);
    }
    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-163500, 0);
    }
    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000, 0);
    }
    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-166500, 0);
    }
    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-168000, 0);
    }
    public void STAGE114()
    {
        // Target of Item6get2no42, at -(114-1)*1500 = -169500.
        PanelRooms.transform.localPosition = new Vector3(-169500, 0);
    }
    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-171000, 0);
    }
    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500, 0);
    }
    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-174000, 0);
    }
    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-175500, 0);
    }
    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-177000, 0);
    }
    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(-178500, 0);
    }
}
