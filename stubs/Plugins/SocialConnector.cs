// Stand-in for the share plugin: the share sheet is printed with what it would share.
using System;

public static class SocialConnector
{
    public static void Share(string text, string url, string imagePath)
    {
        Console.WriteLine("share sheet: " + text + " | " + url + " | " + imagePath);
    }
}
