/*
 * Tests of game rules that drive the game through text commands passed to Run. They then check the
 * shared flag array, the current Room, the item close-up offset ItemX and the active scene. Output
 * is compared through Said; a bare Said() call before an action discards earlier output, so the
 * next assertion sees only what that action produced. Most tests start from EnterGame and set
 * flags directly instead of playing up to them.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RuleTests : GameTest
{
    /// <summary>
    /// Presses each dial's button as many times as its digit, so "2361" presses PushBotton1 twice,
    /// PushBotton2 three times, PushBotton3 six times and PushBotton4 once; a '0' presses nothing.
    /// </summary>
    static void Dial(string box, string code)
    {
        for (int dial = 0; dial < code.Length; dial++)
        {
            // Subtracting '0' turns a digit character into its numeric value.
            for (int press = 0; press < code[dial] - '0'; press++)
            {
                Run(box + ".PushBotton" + (dial + 1));
            }
        }
    }

    [Theory]
    [InlineData("EndBox", "2361", 86, 27, "se11", "se12")]
    [InlineData("KitchenBox2", "113528", 114, 67, "se11", "se12")]
    [InlineData("No43Pc", "4923", 115, 53, "se20", "se21")]
    [InlineData("No43roka1", "915357", 116, 57, "se09", "se22")]
    [InlineData("No43roka2", "658713", 116, 64, "se09", "se22")]
    [InlineData("No43roka3", "782439", 116, 71, "se09", "se22")]
    [InlineData("No43roka4", "345294", 117, 75, "se09", "se22")]
    public void LocksOpenOnlyWithTheirCodeAndFlag(string box, string code, int flag, int room, string success, string failure)
    {
        EnterGame();
        Flags[flag] = true;
        // Dials every digit but the last, so the code is wrong even with the flag set and the
        // answer must give the failure sound.
        Dial(box, code.Substring(0, code.Length - 1));
        Said();
        Run(box + ".AnswerButton");
        Assert.Equal("sound: " + failure, Said().Trim());

        Flags[flag] = false;
        // Zeros leave the first dials as they are and the last dial gets its digit, so the presses
        // of both rounds add up to the full code; it still fails because the flag is now cleared.
        Dial(box, new string('0', code.Length - 1) + code[^1]);
        Said();
        Run(box + ".AnswerButton");
        Assert.Equal("sound: " + failure, Said().Trim());
        // Room 1 shows that neither failed answer moved the player.
        Assert.Equal(1, Room);

        Flags[flag] = true;
        // Nothing is dialled again and only the flag changed, so success here shows the flag was
        // the one missing condition.
        Run(box + ".AnswerButton");
        Assert.Equal("sound: " + success, Said().Trim());
        Assert.Equal(room, Room);
    }

    [Fact]
    public void PcLockIsShutByFlag109AndOpensTheRokaLocksAndTheDummyNeverOpens()
    {
        EnterGame();
        Flags[115] = true;
        // Right code and flag 115, but flag 109 set: the answer must not set flag 116, the flag
        // the roka locks need.
        Flags[109] = true;
        Dial("No43Pc", "4923");
        Run("No43Pc.AnswerButton");
        Assert.False(Flags[116]);
        Flags[109] = false;
        Run("No43Pc.AnswerButton");
        Assert.True(Flags[116]);

        // Sets flags 1 to 100 to show that no flag in that range lets the dummy lock open; the
        // room stays at 53, where the PC lock left it.
        for (int i = 0; i < 100; i++)
        {
            Flags[i + 1] = true;
        }
        Dial("No43rokaDamee", "123456");
        Said();
        Run("No43rokaDamee.AnswerButton");
        Assert.Equal("sound: se22", Said().Trim());
        Assert.Equal(53, Room);
    }

    [Fact]
    public void CloseUpTakesTheFirstMatchAndStaysWithoutOne()
    {
        EnterGame();
        Flags[11] = Flags[78] = Flags[12] = Flags[81] = true;
        // With these flags alone the offset stays 0; flag 79 then gives 1500 and flag 80 gives
        // 3000.
        Run("Items.AboutItemOpen");
        Assert.Equal(0f, ItemX);
        Flags[79] = true;
        Run("Items.AboutItemOpen");
        Assert.Equal(1500f, ItemX);
        Flags[80] = true;
        Run("Items.AboutItemOpen");
        Assert.Equal(3000f, ItemX);

        // Selecting item 8 without its flags leaves the previous offset of 3000 in place.
        Run("Items.ItemSelect 8", "Items.AboutItemOpen");
        Assert.Equal(3000f, ItemX);
        Flags[88] = Flags[104] = true;
        Run("Items.AboutItemOpen");
        Assert.Equal(33000f, ItemX);
    }

    [Fact]
    public void ItemPicturesHideByTheirFlagsAndOnlyIcon8_1Returns()
    {
        EnterGame();
        Flags[78] = Flags[79] = Flags[104] = Flags[106] = true;
        // A short wait lets the per-frame checks hide or show the icons.
        Run("wait 0.02");
        Assert.Null(Find("Icon1_1"));
        Assert.NotNull(Find("Icon1_2"));
        Assert.Null(Find("Icon8_1"));
        Assert.Null(Find("Icon10_2"));
        Assert.NotNull(Find("Icon10_1"));

        // Clearing flags 78 and 104 brings Icon8_1 back, but Icon1_1 stays hidden.
        Flags[78] = Flags[104] = false;
        Flags[81] = Flags[82] = Flags[105] = true;
        Run("wait 0.02");
        Assert.Null(Find("Icon1_1"));
        Assert.NotNull(Find("Icon8_1"));
        Assert.Null(Find("Icon2_1"));
        Assert.Null(Find("Icon9_1"));
    }

    [Theory]
    [InlineData("Moves.Item2use1no43", 79)]
    [InlineData("Moves.Item4use1no43", 42)]
    public void WrongUsesEndTheGame(string use, int room)
    {
        EnterGame();
        Said();
        Run(use);
        Assert.Equal(room, Room);
        Assert.Contains("sound: se15", Said());
        // After the se15 sound, 2.6 seconds is enough for the switch to the gameend scene.
        Run("wait 2.6");
        Assert.Equal("gameend", SceneManager.activeScene);
    }

    [Fact]
    public void RightUsesAndTheOpenCorridorDoNotEndTheGame()
    {
        EnterGame();
        Flags[12] = Flags[81] = Flags[82] = true;
        Run("Moves.Item2use1no43");
        Assert.True(Flags[117]);
        Assert.Equal(80, Room);
        Flags[14] = Flags[84] = true;
        Run("Moves.Item4use1no43");
        Assert.Equal(43, Room);
        // Without flags 108 and 109 the corridor move leaves the player in room 43.
        Run("Moves.Idou6no43");
        Assert.Equal(43, Room);
        Flags[108] = Flags[109] = true;
        Run("Moves.Idou6no43", "wait 3");
        Assert.Equal(14, Room);
        Assert.Equal("game", SceneManager.activeScene);
    }

    [Fact]
    public void MusicStaysOffInNewScenesWhileFlag149IsSet()
    {
        Run("Config.PlayBGMonoff", "StartButton.SceneNext", "wait 1.6");
        // Splitting at the game scene's load message checks that the music was stopped again after
        // the new scene loaded.
        Assert.Contains("music stopped: Bgm", Said().Split("scene loaded: game")[1]);
        Assert.Null(Find("BgmOn"));
        Run("Moves.GameEnding1", "wait 3.1");
        Assert.Contains("music stopped: Credits", Said());
    }

    [Fact]
    public void CutScenesNeedTheirFlags()
    {
        EnterGame();
        // Without their flags the cut scenes leave the room, the flags and the scene objects
        // unchanged after 8 seconds.
        Run("Amime1.Amime1", "wait 8");
        Assert.Equal(1, Room);
        Assert.NotNull(Find("Amime1_mo1"));
        Assert.False(Flags[1]);
        Assert.False(Flags[117]);
        Assert.NotNull(Find("Tree_mo1"));
    }

    [Fact]
    public void OpeningAdNeedsTheNetwork()
    {
        // With no network the title scene shows no interstitial, and "nowload" is still present
        // after 9 seconds.
        Application.internetReachability = NetworkReachability.NotReachable;
        SceneManager.LoadScene("title");
        Said();
        Run("wait 9");
        Assert.DoesNotContain("interstitial", Said());
        Assert.NotNull(Find("nowload"));
    }

    [Fact]
    public void ResumeAdWaitsOneResumeWhileFlag150IsSet()
    {
        EnterGame();
        Flags[150] = true;
        Said();
        // The first resume only clears flag 150; the second one shows the ad.
        Run("resume");
        Assert.DoesNotContain("interstitial", Said());
        Assert.False(Flags[150]);
        Run("resume");
        Assert.Contains("interstitial YOUR_RESUME_INTERSTITIAL_ID shown", Said());
    }

    [Fact]
    public void BackKeyDoesNothingOffAndroid()
    {
        // On a non-Android platform the Escape key opens no dialog.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Said();
        Run("key Escape");
        Assert.DoesNotContain("dialog", Said());
    }
}
