/*
 * Builds the game's four scenes in code. Register pairs each scene name with a builder that
 * SceneManager runs on load. Each builder creates named objects, adds the game's components and
 * sets their public fields directly; this works because a new component wakes only at the next
 * frame. Add makes a single-component object. Sounds and Config build the audio and config objects
 * shared by the title and game scenes. Fill and Lock use reflection to fill GameObject fields and
 * dial-lock arrays. The names matter, because commands and Look find objects by name.
 */
using System.Reflection;
using NendUnityPlugin.AD.Native;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The game's four scenes, built in code as the engine would load them, with the fields each
/// component's jobs use set as its scene sets them.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // These names must match the strings given to LoadScene: Program loads "title", and the
        // buttons below use "game" and "title".
        SceneManager.AddScene("title", Title);
        SceneManager.AddScene("game", Game);
        SceneManager.AddScene("gameend", GameEnd);
        SceneManager.AddScene("ending1", Ending1);
    }

    static void Title()
    {
        // FlagManager and FadeManager are created only in the title. Both keep their objects
        // across loads and destroy later copies, so returning to the title keeps the first ones.
        Add<FlagManager>("FlagManager");
        Image fade = Add<Image>("Fade");
        // The fade starts fully transparent, so Look prints "fade: 0.00" until a transition
        // begins.
        fade.color = new Color(0f, 0f, 0f, 0f);
        fade.gameObject.AddComponent<FadeManager>();
        Sounds();

        // One window object is shared by network_error's Nwe and StartSystem's NetworkWindow1.
        GameObject networkWindow = new GameObject("NetworkWindow");
        networkWindow.AddComponent<NowNetwork>();
        Add<Image>("on1");
        Add<network_error>("Network").Nwe = networkWindow;

        StartSystem system = Add<StartSystem>("StartSystem");
        system.ConfigWindow1 = Config();
        system.LoadingWindow1 = new GameObject("LoadingWindow");
        system.NetworkWindow1 = networkWindow;

        Add<Image>("NowLoading");
        nowload cover = Add<nowload>("nowload");
        cover.Del_time = 3f;
        Add<load_icon>("LoadIcon");

        Text title = Add<Text>("TitleText");
        title.text = "Title";
        title.fontSize = 40;
        TextLocalizer localizer = title.gameObject.AddComponent<TextLocalizer>();
        localizer.JapaneseText = "タイトル";
        localizer.JapaneseFontSize = 36;
        localizer.koreanText = "제목";
        localizer.koreanFontSize = 34;

        Add<Seane_move>("StartButton").nextScene = "game";
        Seane_move continueButton = Add<Seane_move>("ContinueButton");
        continueButton.nextScene = "game";
        // The button carries both Seane_move and Gamesload, so a message sent to ContinueButton
        // reaches each component that has the method.
        continueButton.gameObject.AddComponent<Gamesload>();

        Add<AdmobHeader>("AdmobHeader").Android_Banner = "YOUR_HEADER_BANNER_ID";
        Add<AdmobFooter>("AdmobFooter").Android_Banner = "YOUR_FOOTER_BANNER_ID";
        Add<AdmobGO>("AdmobGO").Android_Banner = "YOUR_GAMEOVER_BANNER_ID";
        Add<AdmobConfig>("AdmobConfig").Android_Banner = "YOUR_CONFIG_BANNER_ID";
        AdmobOP opening = Add<AdmobOP>("AdmobOP");
        opening.Android_Interstitial = "YOUR_OPENING_INTERSTITIAL_ID";
        opening.nowload = cover.gameObject;
        // NativeAdView is a separate object, and its NendAdNativeView component is handed to
        // NendAD.
        Add<NendAD>("NendAD").nativeAdView = Add<NendAdNativeView>("NativeAdView");
        Add<sns>("Share");
        Add<DaiaroguImoba>("BackKey");
        Add<Se_go>("SeButton").noSE = 2;
    }

    static void Game()
    {
        Sounds();
        // Only the kept objects survive a load, so the game builds its own audio and config. The
        // window starts inactive, which hides it from Find.
        Config().SetActive(false);
        GameObject rooms = new GameObject("PanelRooms");
        GameObject items = new GameObject("PanelItems");
        // At x = -1500 Look reports "item picture: none" until the panel moves.
        items.transform.localPosition = new Vector3(-1500f, 0f);

        Moves moves = Add<Moves>("Moves");
        moves.PanelRooms = rooms;
        moves.PanelItems = items;
        moves.EndObj = Add<Image>("GameOver").gameObject;
        MoveAboutItems about = Add<MoveAboutItems>("Items");
        about.PanelItems = items;
        // PanelItems is already set and is skipped. Every other empty GameObject field becomes an
        // inactive object named after the field.
        Fill(about, "", false);
        Fill(Add<IconShowDel>("Inventory"), "Icon");
        Fill(Add<ItemIcon>("ItemPictures"), "");

        Lock(Add<EndBoxAnswer>("EndBox"), rooms);
        Lock(Add<KitchenBox2Answer>("KitchenBox2"), rooms);
        Lock(Add<No43PcAnswer>("No43Pc"), rooms);
        Lock(Add<No43roka1Answer>("No43roka1"), rooms);
        Lock(Add<No43roka2Answer>("No43roka2"), rooms);
        Lock(Add<No43roka3Answer>("No43roka3"), rooms);
        Lock(Add<No43roka4Answer>("No43roka4"), rooms);
        Lock(Add<No43rokaDamee>("No43rokaDamee"), rooms);

        No43Amime1 amime = Add<No43Amime1>("Amime1");
        amime.PanelRooms = rooms;
        amime.PanelItems = items;
        Fill(amime, "Amime1_");
        TreeAmime2 tree = Add<TreeAmime2>("TreeAmime2");
        tree.PanelRooms = rooms;
        Fill(tree, "Tree_");

        Ponpu ponpu = Add<Ponpu>("Ponpu");
        ponpu.PanelRooms = rooms;
        ponpu.BALL1 = Add<Rigidbody2D>("BALL1").gameObject;
        ponpu.BALL2 = Add<Rigidbody2D>("BALL2").gameObject;
        ponpu.flapVelocity = 10f;
        ponpu.okHeight = 4f;
        ponpu.maxHeight = 5f;

        Add<AdmobHeaderONOFF>("AdmobHeaderONOFF");
        AdmobBG resume = Add<AdmobBG>("AdmobBG");
        resume.Android_Interstitial = "YOUR_RESUME_INTERSTITIAL_ID";
        resume.Load1 = new GameObject("Load1");
        resume.Load1.SetActive(false);
        Add<DaiaroguImoba>("BackKey");
        Add<Se_go>("SeButton").noSE = 2;
    }

    static void GameEnd()
    {
        Add<AdmobGOEnd>("AdmobGOEnd");
        Add<Seane_move>("BackButton").nextScene = "title";
    }

    static void Ending1()
    {
        Add<EndSystem>("Credits").gameObject.AddComponent<AudioSource>();
        Add<AdmobEnd>("AdmobEnd");
        Add<Seane_move>("BackButton").nextScene = "title";
    }

    /// <summary>
    /// The GameObject registers itself with the player loop and gets a Transform before T is added.
    /// The component is returned so its fields can be set next.
    /// </summary>
    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // Sound effects 1 to 32 as blank clips se01 to se32.
    static void Sounds()
    {
        AudioManager audio = Add<AudioManager>("AudioManager");
        audio.audioSource = audio.gameObject.AddComponent<AudioSource>();
        // Effect n plays se[n - 1], so PlaySE(2) prints "sound: se02". Numbers above 32 fall
        // outside the array.
        audio.se = new AudioClip[32];
        for (int i = 0; i < audio.se.Length; i++)
        {
            audio.se[i] = new AudioClip(string.Format("se{0:D2}", i + 1));
        }
    }

    // The config window with the music icon, volume slider and save notice; returns the window.
    static GameObject Config()
    {
        GameObject icon = new GameObject("BgmOn");
        BgmManager bgm = Add<BgmManager>("Bgm");
        bgm.AudioSource_BGM = bgm.gameObject.AddComponent<AudioSource>();
        bgm.AudioSource_BGM.volume = 0.5f;
        bgm.on1 = icon;
        bgm.slider = Add<Slider>("VolumeSlider");
        // The new value is dropped; click_slider is called with no argument each time the value
        // changes.
        bgm.slider.onValueChanged = value => bgm.click_slider();
        ConfigWindow config = Add<ConfigWindow>("Config");
        // The BgmOn icon is one object shared by BgmManager and ConfigWindow.
        config.on1 = icon;
        config.config1 = new GameObject("ConfigWindow");
        config.save1 = new GameObject("SaveNotice");
        return config.config1;
    }

    // Each GameObject field that the scene has not set gets its own object, named prefix + field.
    static void Fill(Component component, string prefix, bool active = true)
    {
        // Only public fields are seen. A GameObject field that is already set is kept, so
        // Fill(tree, "Tree_") fills only the empty ones, naming them "Tree_" plus the field name.
        foreach (FieldInfo field in component.GetType().GetFields())
        {
            if (field.FieldType == typeof(GameObject) && field.GetValue(component) == null)
            {
                GameObject gameObject = new GameObject(prefix + field.Name);
                gameObject.SetActive(active);
                field.SetValue(component, gameObject);
            }
        }
    }

    // A dial lock: its room panel, a button with an Image for each dial, and ten blank sprites.
    static void Lock(MonoBehaviour box, GameObject rooms)
    {
        string name = box.gameObject.name;
        // PanelRooms is set only if the type has it. boxButton and boxPicture must be public
        // fields whose arrays the component has already allocated, because their lengths decide
        // how many dials and sprites are made.
        box.GetType().GetField("PanelRooms")?.SetValue(box, rooms);
        GameObject[] buttons = (GameObject[])box.GetType().GetField("boxButton").GetValue(box);
        for (int i = 0; i < buttons.Length; i++)
        {
            // With four buttons, EndBox gets Image objects EndBoxDial1 to EndBoxDial4.
            buttons[i] = Add<Image>(name + "Dial" + (i + 1)).gameObject;
        }
        Sprite[] pictures = (Sprite[])box.GetType().GetField("boxPicture").GetValue(box);
        for (int i = 0; i < pictures.Length; i++)
        {
            // A ten-long array gets sprites "EndBox 0" to "EndBox 9", and Look shows these names
            // in brackets.
            pictures[i] = new Sprite { name = name + " " + i };
        }
    }
}
