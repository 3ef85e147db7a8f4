// Stand-in for the Android share sheet and mail composer, which are the device's: each call prints what
// its intent carries.
using System;
using UnityEngine;

public static class AndroidSocialGate
{
    public static void StartShareIntent(string caption, string message, string packageNamePattern)
    {
        Console.WriteLine("Share intent: caption \"" + caption + "\", message \"" + message + "\", filter \"" + packageNamePattern + "\"");
    }

    /// <summary>
    /// The texture is ignored here, while the real share intent attaches it as an image.
    /// </summary>
    public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
    {
        Console.WriteLine("Share intent with image: caption \"" + caption + "\", message \"" + message + "\", filter \"" + packageNamePattern + "\"");
    }

    public static void StartGooglePlusShare(string text, Texture2D texture)
    {
        Console.WriteLine("Google+ share: \"" + text + "\"");
    }

    public static void SendMail(string caption, string message, string subject, string recipients)
    {
        Console.WriteLine("Mail intent: caption \"" + caption + "\", message \"" + message + "\", subject \"" + subject + "\", to \"" + recipients + "\"");
    }
}
