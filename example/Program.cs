/*
 * Runs the game without a screen, driven by text typed at the console. Main starts a simulated
 * Android device on the title scene, then passes each input line to Run until input ends or the
 * game quits. Run reads the first word as a command, acts on devices, dialogs or named objects,
 * and usually advances one frame. Look prints a snapshot: the scene, room and item picture worked
 * out from panel positions, the fade alpha, the set flags and the active objects. Numbers are read
 * in the invariant culture, and badly formed commands print "cannot read" instead of throwing.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity host's part: an Android device, the game's scenes, and one typed command a line
/// turned into taps, time, keys and device changes.
/// </summary>
public static class Program
{
    /// <summary>
    /// Seconds of game time per frame, so "wait 1" runs Math.Round(1 / 0.02) = 50 frames.
    /// </summary>
    public const float FrameLength = 0.02f;

    // How many pictures each of items 1 to 10 has on the item panel, in order.
    static readonly int[] ItemPictures = { 3, 3, 3, 3, 3, 3, 3, 3, 5, 7 };

    public static void Main(string[] args)
    {
        // The optional first argument names a SystemLanguage member such as Japanese. An unknown
        // name throws here, outside Run's error handling.
        Start(args.Length > 0 ? Enum.Parse<SystemLanguage>(args[0]) : SystemLanguage.English);
        string line;
        // hasQuit is tested before each read, so once the game quits the loop ends without waiting
        // for another line.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    /// <summary>
    /// An online Android device in the given language; the title loads and one frame runs.
    /// </summary>
    public static void Start(SystemLanguage language)
    {
        Application.platform = RuntimePlatform.Android;
        Application.systemLanguage = language;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Scenes.Register();
        SceneManager.LoadScene("title");
        PlayerLoop.Frame(FrameLength);
    }

    /// <summary>
    /// Runs one command; each but look and wait is followed by one frame.
    /// </summary>
    public static void Run(string line)
    {
        // Empty entries are dropped so runs of spaces do not produce blank words. A blank line
        // does nothing and runs no frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        try
        {
            switch (words[0])
            {
                case "look":
                    Look();
                    return;
                case "wait":
                    // A zero or negative duration runs no frames. Wait and look return early and
                    // skip the trailing frame that other commands get.
                    for (long frames = (long)Math.Round(Number(words[1]) / FrameLength); frames > 0; frames--)
                    {
                        PlayerLoop.Frame(FrameLength);
                    }
                    return;
                case "key":
                    // The key name must be a KeyCode member such as Escape. Game code sees it
                    // through GetKeyDown during the frame that ends this call.
                    Input.PressKey(Enum.Parse<KeyCode>(words[1]));
                    break;
                case "pause":
                case "resume":
                    // Both words share one case and pass true for pause and false for resume to
                    // OnApplicationPause.
                    PlayerLoop.SendToAll("OnApplicationPause", words[0] == "pause");
                    break;
                // Any other word after "net" falls through to default, where Tap reports it as an
                // unknown command because it has no dot. A missing word throws
                // IndexOutOfRangeException from this guard, which the catch below handles.
                case "net" when words[1] == "off" || words[1] == "on":
                    Application.internetReachability = words[1] == "on" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
                    break;
                case "slide":
                    // Find sees only active objects, so an inactive slider is reported as missing.
                    Slider slider = GameObject.Find(words[1])?.GetComponent<Slider>();
                    if (slider == null)
                    {
                        Console.WriteLine("no active slider named " + words[1]);
                        return;
                    }
                    slider.value = (float)Number(words[2]);
                    break;
                case "yes":
                case "no":
                    // Answer is false when no dialog is waiting. Otherwise the dialog's callback
                    // runs now, before the frame below.
                    if (!DialogManager.Instance.Answer(words[0] == "yes"))
                    {
                        Console.WriteLine("no dialog on screen");
                        return;
                    }
                    break;
                default:
                    if (!Tap(words))
                    {
                        return;
                    }
                    break;
            }
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            // This catches unknown enum names, unreadable numbers and missing words. Exceptions
            // thrown from game code are not caught here, and this path runs no frame.
            Console.WriteLine("cannot read: " + line);
            return;
        }
        // Every command that gets here, including a tap, ends with exactly one frame.
        PlayerLoop.Frame(FrameLength);
    }

    // OBJECT.METHOD [NUMBER]: the method is called on the active object of that name.
    static bool Tap(string[] words)
    {
        // "Door.Open 3" finds the active object "Door" and sends "Open" with 3.0. The name stops
        // at the first dot, so object names that contain a dot cannot be tapped.
        int dot = words[0].IndexOf('.');
        if (dot < 0)
        {
            Console.WriteLine("unknown command: " + words[0]);
            return false;
        }
        GameObject target = GameObject.Find(words[0].Substring(0, dot));
        if (target == null)
        {
            Console.WriteLine("no active object named " + words[0].Substring(0, dot));
            return false;
        }
        // With no number the argument is null. This overload requires a receiver and logs an error
        // if there is none, but the tap still counts and a frame runs.
        target.SendMessage(words[0].Substring(dot + 1), words.Length > 1 ? Number(words[1]) : null);
        return true;
    }

    static double Number(string word)
    {
        // The invariant culture makes "0.5" parse the same way on every machine locale.
        return double.Parse(word, CultureInfo.InvariantCulture);
    }

    // The screen: scene, room, item picture, fade, flags and the active objects.
    static void Look()
    {
        GameObject rooms = GameObject.Find("PanelRooms");
        Image fade = GameObject.Find("Fade")?.GetComponent<Image>();
        FlagManager flagManager = (FlagManager)UnityEngine.Object.FindObjectOfType(typeof(FlagManager));
        Console.WriteLine("scene: " + SceneManager.activeScene);
        // Each room is 1500 units to the left of the one before it: x = 0 gives room 1, and x =
        // -1500 gives 1 + 1 = 2. Positions in between print fractions.
        Console.WriteLine("room: " + (rooms == null ? "none" : (1 - rooms.transform.localPosition.x / 1500f).ToString(CultureInfo.InvariantCulture)));
        Console.WriteLine("item picture: " + ItemPicture(GameObject.Find("PanelItems")));
        Console.WriteLine("fade: " + (fade == null ? 0f : fade.color.a).ToString("0.00", CultureInfo.InvariantCulture));
        // Prints the indices of the true flags, for example "3 17".
        Console.WriteLine("flags: " + (flagManager == null ? "" : string.Join(" ", Enumerable.Range(0, flagManager.flags.Length).Where(i => flagManager.flags[i]))));
        Console.WriteLine("active: " + string.Join(", ", PlayerLoop.activeObjects.Select(Describe)));
    }

    /// <summary>
    /// The item panel at x = 1500·k shows picture k overall. Negative x means the panel is away, as
    /// the game scene starts it at -1500.
    /// </summary>
    static string ItemPicture(GameObject items)
    {
        if (items == null || items.transform.localPosition.x < 0)
        {
            return "none";
        }
        // x = 28500 gives picture 19. The loop subtracts 3 for each of items 1 to 6, leaving 1 < 3
        // at item 7, so the result is "ITEM7_2". Pictures past the total of 36 give "none".
        int picture = (int)(items.transform.localPosition.x / 1500f);
        for (int item = 0; item < ItemPictures.Length; item++)
        {
            if (picture < ItemPictures[item])
            {
                return "ITEM" + (item + 1) + "_" + (picture + 1);
            }
            picture -= ItemPictures[item];
        }
        return "none";
    }

    // An object's name, with its text, its sprite, or whether its image is hidden.
    static string Describe(GameObject gameObject)
    {
        // Text takes precedence over Image. Only a disabled Image is reported as hidden, and
        // otherwise its sprite name is shown in brackets.
        Text text = gameObject.GetComponent<Text>();
        Image image = gameObject.GetComponent<Image>();
        if (text != null)
        {
            return gameObject.name + " \"" + text.text + "\" (" + text.fontSize + ")";
        }
        if (image != null && !image.enabled)
        {
            return gameObject.name + " (image hidden)";
        }
        return image?.sprite == null ? gameObject.name : gameObject.name + " [" + image.sprite.name + "]";
    }
}
