// Stand-in for the native dialog plugin: a select dialog that prints its message and waits for
// the player's answer, which the host gives.
using System;

public class DialogManager
{
    public static DialogManager Instance { get; } = new DialogManager();

    string decideLabel = "Yes";
    string cancelLabel = "No";
    Action<bool> waiting;

    public void SetLabel(string decide, string cancel, string close)
    {
        decideLabel = decide;
        cancelLabel = cancel;
    }

    public void ShowSelectDialog(string message, Action<bool> callback)
    {
        waiting = callback;
        Console.WriteLine("dialog: " + message + " [" + decideLabel + "/" + cancelLabel + "]");
    }

    /// <summary>
    /// The player answers the dialog on screen; false when there is none.
    /// </summary>
    public bool Answer(bool decide)
    {
        Action<bool> callback = waiting;
        if (callback == null)
        {
            return false;
        }
        waiting = null;
        callback(decide);
        return true;
    }
}
