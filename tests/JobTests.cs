/*
 * Each test drives the game through command strings that GameTest passes to Program.Run, and then
 * checks the active scene, entries of the shared flag array, which named objects exist, and the
 * text the game printed. Since every "wait" advances the engine clock, the time bounds in the
 * assertions are paired so that they bracket an event: it has not happened at the earlier time and
 * has happened at the later one. Said() is called just before a step so that the text checked next
 * comes only from that step. Room turns the rooms panel's x offset into a number with Room = 1 - x
 * / 1500, so x = 0 gives 1 and x = -150000 gives 101.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// One test for each of the game's jobs, run as the example runs it.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void StartHidesTheWindowsAndClearsTheSelectionFlags()
    {
        // Right after Start, none of the three windows is in the title scene.
        Assert.Null(Find("ConfigWindow"));
        Assert.Null(Find("LoadingWindow"));
        Assert.Null(Find("NetworkWindow"));

        // Flags 11 to 21 are set, but Skip(11).Take(10) checks only indices 11 to 20, so loading
        // the title must clear those ten flags and leave flag 21 true.
        for (int i = 11; i <= 21; i++)
        {
            Flags[i] = true;
        }
        SceneManager.LoadScene("title");
        Run("wait 0.02");
        Assert.DoesNotContain(true, Flags.Skip(11).Take(10));
        Assert.True(Flags[21]);
    }

    [Fact]
    public void LoadingImageHidesAfterDelTimeWhileTheIconTurns()
    {
        // The loading picture is still there at 2.9 s and gone by 3.1 s.
        Run("wait 2.9");
        Assert.NotNull(Find("NowLoading"));
        Run("wait 0.2");
        Assert.Null(Find("NowLoading"));
        // The icon's z angle must be within 0.1 of 80 times Time.time, so it turns about 80
        // degrees a second; at a clock of 3.1 s that is about 248.
        Assert.InRange(Find("LoadIcon").transform.rotation.eulerAngles.z, 80f * Time.time - 0.1f, 80f * Time.time + 0.1f);
    }

    [Theory]
    [InlineData(SystemLanguage.Japanese, "タイトル", 36)]
    [InlineData(SystemLanguage.Korean, "제목", 34)]
    [InlineData(SystemLanguage.English, "Title", 40)]
    public void TitleTextFollowsTheDeviceLanguage(SystemLanguage language, string text, int fontSize)
    {
        // A second Start resets the player loop, so only the scene built for the given language is
        // left to read.
        Start(language);
        UnityEngine.UI.Text title = Find("TitleText").GetComponent<UnityEngine.UI.Text>();
        Assert.Equal(text, title.text);
        Assert.Equal(fontSize, title.fontSize);
    }

    [Fact]
    public void NewGameClearsTheFlagsAndFadesIntoTheGame()
    {
        Flags[5] = true;
        Flags[149] = true;
        Run("StartButton.FlagReset");
        // The check covers the whole array, so FlagReset must clear every flag, including flags 5
        // and 149 set above.
        Assert.DoesNotContain(true, Flags);

        // At 1.4 s the title is still shown under a nearly opaque fade. By 1.6 s the game scene is
        // active, and 1.6 s later the fade is fully clear again.
        Run("StartButton.SceneNext", "wait 1.4");
        Assert.Equal("title", SceneManager.activeScene);
        Assert.InRange(Image("Fade").color.a, 0.9f, 1f);
        Run("wait 0.2");
        Assert.Equal("game", SceneManager.activeScene);
        Run("wait 1.6");
        Assert.Equal(0f, Image("Fade").color.a);
    }

    [Fact]
    public void SavedFlagsAreReadBackAfterARestart()
    {
        EnterGame();
        Flags[0] = true;
        Flags[150] = true;
        Run("Config.OnGameFlagsSave");
        Assert.NotNull(Find("SaveNotice"));
        // Each line of the prefs file is cut at '=' to leave its key. The keys must be flag000 to
        // flag150 in order, because D3 pads the index to three digits, so index 5 becomes flag005.
        string[] keys = File.ReadAllLines(Path.Combine(folder, "PlayerPrefs.txt")).Select(line => line.Split('=')[0]).ToArray();
        Assert.Equal(Enumerable.Range(0, 151).Select(i => string.Format("flag{0:D3}", i)), keys);
        // Flags 5 and 120 are set after the first save, so they can only come back through
        // Moves.Save.
        Flags[5] = Flags[120] = true;
        Run("Moves.Save");

        // Start resets the loop, which also calls PlayerPrefs.Forget, and keeps the same folder.
        // The flags are checked after ContinueButton.GameLoad, so those read back here come from
        // what was stored in the folder.
        Start(SystemLanguage.English);
        Run("ContinueButton.GameLoad");
        Assert.True(Flags[5] && Flags[120]);
        Assert.True(Flags[150]);
        Run("ContinueButton.SceneNext", "wait 1.6");
        Assert.Equal("game", SceneManager.activeScene);
        Assert.True(Flags[120]);
    }

    [Fact]
    public void ConfigWindowOpensClosesAndSwitchesTheMusic()
    {
        Run("Config.OnOpen");
        Assert.NotNull(Find("ConfigWindow"));
        // Closing the window must also remove the notice that the save opened.
        Run("Config.OnGameFlagsSave", "Config.OnClose");
        Assert.Null(Find("ConfigWindow"));
        Assert.Null(Find("SaveNotice"));
        // Output so far is dropped, so the next check sees only the music text.
        Said();

        // Each press toggles the music. Flag 149 is true while the music is stopped, and BgmOn
        // exists only while it plays.
        Run("Config.PlayBGMonoff");
        Assert.True(Flags[149]);
        Assert.Contains("music stopped: Bgm", Said());
        Assert.Null(Find("BgmOn"));
        Run("Config.PlayBGMonoff");
        Assert.False(Flags[149]);
        Assert.Contains("music started: Bgm", Said());
        Assert.NotNull(Find("BgmOn"));

        // The slider stub runs onValueChanged only when the value changes, so setting 0.8 must
        // reach the Bgm source's volume through the scene's wiring.
        Run("slide VolumeSlider 0.8");
        Assert.Equal(0.8f, Find("Bgm").GetComponent<AudioSource>().volume);
        Run("Config.OnBBSgoto");
        // Only the prefix is checked, not the address that follows it.
        Assert.Contains("url opened: ", Said());
    }

    [Fact]
    public void PickingUpAndUsingItemsMovesTheRooms()
    {
        EnterGame();
        Said();
        // Room 101 means the rooms panel sits at x = -150000. Picking up the item sets flags 1 and
        // 78 and plays se01.
        Run("Moves.Item1get3no42");
        Assert.Equal(101, Room);
        Assert.Equal(0f, ItemX);
        Assert.True(Flags[1] && Flags[78]);
        Assert.Contains("sound: se01", Said());

        // Without a selected item, using item 1 on the spot changes no flag and prints nothing at
        // all.
        Run("Moves.Item1use1no43");
        Assert.False(Flags[108]);
        Assert.Equal("", Said());
        // Selecting item 1 first lets the same use set flags 108 and 21.
        Run("Items.ItemSelect 1", "Moves.Item1use1no43");
        Assert.True(Flags[108] && Flags[21]);
        Assert.Contains("sound: se09", Said());

        // The move does nothing until flag 110 is set. With it set, the move reaches room 31, at x
        // = -45000.
        Run("Moves.Idou11no43");
        Assert.Equal(101, Room);
        Flags[110] = true;
        Run("Moves.Idou11no43", "SeButton.Sego");
        Assert.Equal(31, Room);
        Assert.Contains("sound: se02", Said());
    }

    [Fact]
    public void SelectingAnItemShowsOnlyItsFrameAndHeldItemsShowTheirIcons()
    {
        EnterGame();
        // Selecting item 5 after item 3 leaves only flag 15 among flags 11 to 20, and only frame
        // Waku5 among Waku1 to Waku10, so a new selection replaces the old one.
        Run("Items.ItemSelect 3", "Items.ItemSelect 5");
        Assert.Equal(new[] { 15 }, Enumerable.Range(11, 10).Where(i => Flags[i]));
        Assert.Equal(new[] { "Waku5" }, Enumerable.Range(1, 10).Select(i => "Waku" + i).Where(name => Find(name) != null));

        Assert.Null(Find("IconItem3"));
        // Setting flag 3 shows IconItem3 a frame later, and setting flag 23 hides it again.
        Flags[3] = true;
        Run("wait 0.02");
        Assert.NotNull(Find("IconItem3"));
        Flags[23] = true;
        Run("wait 0.02");
        Assert.Null(Find("IconItem3"));
    }

    [Fact]
    public void CloseUpShowsThePictureTheFlagsChooseAndClosingParksIt()
    {
        EnterGame();
        // The close-up offset is a multiple of 1500 that flags 81 and 82 choose. Flag 81 alone
        // gives 4500 (3 × 1500), both give 6000 (4 × 1500), and flag 82 alone gives 7500 (5 ×
        // 1500).
        Flags[81] = true;
        Run("Items.ItemSelect 2", "Items.AboutItemOpen");
        Assert.Equal(4500f, ItemX);
        Flags[82] = true;
        Run("Items.AboutItemOpen");
        Assert.Equal(6000f, ItemX);
        Flags[81] = false;
        Run("Items.AboutItemOpen");
        Assert.Equal(7500f, ItemX);

        // Closing parks the panel at -1500, clears flag 12 and removes Waku2, so the selection of
        // item 2 is undone.
        Run("Items.ITEM_CLOSE");
        Assert.Equal(-1500f, ItemX);
        Assert.False(Flags[12]);
        Assert.Null(Find("Waku2"));
    }

    [Fact]
    public void EachPressTurnsADialAndShowsItsSprite()
    {
        EnterGame();
        Said();
        // Two presses show "EndBox 2". After eight more, ten in all, the dial shows "EndBox 0", so
        // the count wraps back to its start.
        Run("EndBox.PushBotton2", "EndBox.PushBotton2");
        Assert.Equal("EndBox 2", Image("EndBoxDial2").sprite.name);
        Assert.Contains("sound: se09", Said());
        for (int i = 0; i < 8; i++)
        {
            Run("EndBox.PushBotton2");
        }
        Assert.Equal("EndBox 0", Image("EndBoxDial2").sprite.name);
    }

    [Fact]
    public void CutScenesHideTheirPicturesOnTimeAndMoveTheRoom()
    {
        EnterGame();
        Flags[111] = true;
        // With flag 111 set, the first picture is still there at 1.9 s and gone by 2.1 s, when the
        // fourth shows. By 7.0 s the scene has ended in room 31, with flags 1 and 78 set and flag
        // 111 cleared.
        Run("Amime1.Amime1", "wait 1.9");
        Assert.NotNull(Find("Amime1_mo1"));
        Run("wait 0.2");
        Assert.Null(Find("Amime1_mo1"));
        Assert.NotNull(Find("Amime1_mo4"));
        Run("wait 4.9");
        Assert.Equal(31, Room);
        Assert.Null(Find("Amime1_mo8"));
        Assert.True(Flags[1] && Flags[78]);
        Assert.False(Flags[111]);

        // The tree scene sets flag 117 at once. Tree_mo7 is hidden and the room is unchanged at 14
        // s. The room becomes 98 (x = -145500) by 16 s, and Tree_mo7 shows again by 17 s.
        Run("Moves.TreeAmimeStart");
        Assert.True(Flags[117]);
        Assert.False(Flags[121]);
        Run("wait 14");
        Assert.Null(Find("Tree_mo7"));
        Assert.Equal(31, Room);
        Run("wait 2");
        Assert.Equal(98, Room);
        Run("wait 1");
        Assert.NotNull(Find("Tree_mo7"));
    }

    [Fact]
    public void PumpPuzzleIsSolvedBySwitchingBalls()
    {
        EnterGame();
        // One BallUp alone leaves the room at 1, that is, x = 0.
        Run("Ponpu.BallUp", "wait 0.5");
        Assert.Equal(1, Room);
        Said();
        // Switching balls between two lifts leads to room 113, at x = -168000.
        Run("wait 2", "Ponpu.BallUp", "Moves.PonpuBallChange", "Ponpu.BallUp", "wait 0.7");
        Assert.Equal(113, Room);
        Run("Ponpu.BallUp", "Moves.PonpuBallChange", "Ponpu.BallUp", "wait 1");
        // Said() here covers both the solving sequence and the repeat after it, so se31 must be
        // printed exactly once over both.
        Assert.Single(Said().Split('\n'), line => line == "sound: se31");
    }

    [Fact]
    public void GameEndSavesBlinksAndLoadsGameEnd()
    {
        EnterGame();
        Flags[108] = true;
        Said();
        // With flag 108 set, this move writes flag108=1 to the prefs file at once and plays se15.
        Run("Moves.Idou6no43");
        Assert.Contains("flag108=1", File.ReadAllLines(Path.Combine(folder, "PlayerPrefs.txt")));
        Assert.Contains("sound: se15", Said());
        // The GameOver image flips its enabled state within 0.4 s, which shows it blinking.
        bool shown = Image("GameOver").enabled;
        Run("wait 0.4");
        Assert.NotEqual(shown, Image("GameOver").enabled);
        // The scene changes to gameend between 2.4 s and 2.6 s after the move, and that scene
        // shows the large game-over banner.
        Run("wait 2");
        Assert.Equal("game", SceneManager.activeScene);
        Run("wait 0.2");
        Assert.Equal("gameend", SceneManager.activeScene);
        Assert.Contains("large banner YOUR_GAMEOVER_BANNER_ID (Bottom) shown", Said());
        // Going back from gameend fades into the title in 1.6 s, the same as entering the game.
        Run("wait 3", "BackButton.SceneNext", "wait 1.6");
        Assert.Equal("title", SceneManager.activeScene);
    }

    [Fact]
    public void EndingPlaysTheCreditsAndShowsBothBanners()
    {
        EnterGame();
        Said();
        // Within 3.1 s the ending scene is active; it plays se10 and the credits music and shows
        // the footer banner.
        Run("Moves.GameEnding1", "wait 3.1");
        Assert.Equal("ending1", SceneManager.activeScene);
        string said = Said();
        Assert.Contains("sound: se10", said);
        Assert.Contains("music started: Credits", said);
        Assert.Contains("banner YOUR_FOOTER_BANNER_ID (Bottom) shown", said);
    }

    [Fact]
    public void OfflineNoticeShowsAndBlinksUntilTheNetworkIsBack()
    {
        // Losing the network opens the notice and sets flag 0. Its on1 image flips within 0.5 s,
        // and getting the network back closes the notice and clears flag 0.
        Run("net off");
        Assert.NotNull(Find("NetworkWindow"));
        Assert.True(Flags[0]);
        bool shown = Image("on1").enabled;
        Run("wait 0.5");
        Assert.NotEqual(shown, Image("on1").enabled);
        Run("net on");
        Assert.Null(Find("NetworkWindow"));
        Assert.False(Flags[0]);
    }

    [Fact]
    public void ShareSheetGetsTheTitleInTheDeviceLanguageTheLinkAndImage()
    {
        string[] japanese = Share(SystemLanguage.Japanese);
        string[] english = Share(SystemLanguage.English);
        // The two titles must differ. The Japanese one must hold kana or kanji, and the English
        // one only printable ASCII from space to tilde.
        Assert.NotEqual(japanese[0], english[0]);
        Assert.Matches("[\\p{IsHiragana}\\p{IsKatakana}\\p{IsCJKUnifiedIdeographs}]", japanese[0]);
        Assert.Matches("^[\\x20-\\x7E]+$", english[0]);
        // The store link and the image path in persistentDataPath do not depend on the language.
        foreach (string[] shared in new[] { japanese, english })
        {
            Assert.Equal("https://play.google.com/store/apps/details?id=YOUR_APP_ID", shared[1]);
            Assert.Equal(folder + "/image.png", shared[2]);
        }
    }

    // The title, link and image path that the share sheet gets on a device of this language.
    string[] Share(SystemLanguage language)
    {
        Start(language);
        Said();
        Run("Share.SnsShare");
        // Trim removes the line break the print adds. The remainder splits on " | " into title,
        // link and image path, in that order.
        string said = Said().Trim();
        Assert.StartsWith("share sheet: ", said);
        return said.Substring("share sheet: ".Length).Split(" | ");
    }

    [Fact]
    public void BannersFollowTheirScripts()
    {
        // Said() here holds all output since the constructor's Start, which must include the
        // header banner.
        string said = Said();
        Assert.Contains("banner YOUR_HEADER_BANNER_ID (Top) shown", said);
        Run("AdmobConfig.AdmobConfigShow");
        Assert.Equal("large banner YOUR_CONFIG_BANNER_ID (Bottom) shown", Said().Trim());
        // Show after Destroy prints nothing, since the whole output of the pair is just the hidden
        // line.
        Run("AdmobHeader.AdmobHeaderDestroy", "AdmobHeader.AdmobHeaderShow");
        Assert.Equal("banner YOUR_HEADER_BANNER_ID (Top) hidden", Said().Trim());
        // For the game-over banner, Show after Destroy shows it again, as the last line printed.
        Run("AdmobGO.AdmobGODestroy", "AdmobGO.AdmobGOShow");
        Assert.EndsWith("large banner YOUR_GAMEOVER_BANNER_ID (Bottom) shown", Said().Trim());

        EnterGame();
        // Entering the game hides the footer banner.
        Assert.Contains("banner YOUR_FOOTER_BANNER_ID (Bottom) hidden", Said());
    }

    [Fact]
    public void FullScreenAdsShowAtTheOpeningAndOnResume()
    {
        // The loading cover stays until between 7.9 s and 8.1 s, when the opening interstitial has
        // closed.
        Run("wait 7.9");
        Assert.NotNull(Find("nowload"));
        Run("wait 0.2");
        Assert.Contains("interstitial YOUR_OPENING_INTERSTITIAL_ID closed", Said());
        Assert.Null(Find("nowload"));

        EnterGame();
        // Pausing shows no interstitial; resuming shows the resume one, and Load1 does not exist
        // afterwards.
        Run("pause");
        Assert.DoesNotContain("interstitial", Said());
        Run("resume");
        Assert.Contains("interstitial YOUR_RESUME_INTERSTITIAL_ID shown", Said());
        Assert.Null(Find("Load1"));
    }

    [Fact]
    public void NativeAdRendersOnlyOnceLoaded()
    {
        Said();
        Run("NendAD.NendAdShow");
        Assert.Equal("native ad rendered: NativeAdView", Said().Trim());

        // With the network unreachable, the reloaded title renders no native ad at all.
        Application.internetReachability = NetworkReachability.NotReachable;
        SceneManager.LoadScene("title");
        Run("wait 0.02", "NendAD.NendAdShow");
        Assert.DoesNotContain("native ad", Said());
    }

    [Theory]
    [InlineData(SystemLanguage.Japanese, "yes", true, true)]
    [InlineData(SystemLanguage.English, "yes", false, true)]
    [InlineData(SystemLanguage.Japanese, "no", false, false)]
    public void BackKeyAsksToQuit(SystemLanguage language, string answer, bool ad, bool quits)
    {
        Start(language);
        Said();
        // The back key opens the same two-language dialog whatever the device language. Only a
        // Japanese device shows the full-screen ad after "yes", and "no" neither shows the ad nor
        // quits.
        Run("key Escape");
        Assert.Contains("dialog: アプリを終了しますか？／App end？ [Yes/No]", Said());
        Run(answer);
        string said = Said();
        Assert.Equal(ad, said.Contains("full-screen ad YOUR_SPOT_ID closed"));
        Assert.Equal(quits, Application.hasQuit);
        // When the game quits, "quit" is the last line printed.
        Assert.Equal(quits, said.EndsWith("quit\n"));
    }
}
