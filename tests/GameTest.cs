using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one program-wide state, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the example afresh for each test, with its own persistentDataPath, and types its commands
/// as a player would; what the game prints is read back.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    protected GameTest()
    {
        Console.SetOut(output);
        Start(SystemLanguage.English);
    }

    protected void Start(SystemLanguage language)
    {
        PlayerLoop.Reset();
        Application.persistentDataPath = folder;
        Program.Start(language);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Program.Run(line);
        }
    }

    // From the title's start button into the game scene.
    protected static void EnterGame()
    {
        Run("StartButton.FlagReset", "StartButton.SceneNext", "wait 1.6");
    }

    /// <summary>
    /// What the game printed since the last call.
    /// </summary>
    protected string Said()
    {
        string text = output.ToString();
        output.GetStringBuilder().Clear();
        return text;
    }

    protected static bool[] Flags
    {
        get { return FlagManager.Instance.flags; }
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static float Room
    {
        get { return 1 - Find("PanelRooms").transform.localPosition.x / 1500f; }
    }

    protected static float ItemX
    {
        get { return Find("PanelItems").transform.localPosition.x; }
    }

    protected static Image Image(string name)
    {
        return Find(name).GetComponent<Image>();
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        Console.SetOut(console);
        if (Directory.Exists(folder))
        {
            Directory.Delete(folder, true);
        }
    }
}
