/*
 * Static clipboard access: SetText and GetText forward to an IBoard created on first use, and the
 * getter always builds an AndroidBoard, which calls static setText and getText on a Java class
 * through AndroidJavaClass.
 */
using UnityEngine;

public class UniClipboard
{
    static IBoard _board;
    static IBoard board
    {
        get
        {
            if (_board == null)
                _board = new AndroidBoard();
            return _board;
        }
    }

    public static void SetText(string str)
    {
        Debug.Log("SetText");
        board.SetText(str);
    }

    public static string GetText()
    {
        return board.GetText();
    }
}

/// <summary>
/// Board backed by GUIUtility.systemCopyBuffer; the getter above never creates it.
/// </summary>
class EditorBoard : IBoard
{
    public void SetText(string str)
    {
        GUIUtility.systemCopyBuffer = str;
    }

    public string GetText()
    {
        return GUIUtility.systemCopyBuffer;
    }
}

class AndroidBoard : IBoard
{
    AndroidJavaClass cb = new AndroidJavaClass("jp.ne.donuts.uniclipboard.Clipboard");

    public void SetText(string str)
    {
        Debug.Log("Set Text At AndroidBoard: " + str);
        cb.CallStatic("setText", str);

    }

    public string GetText()
    {
        return cb.CallStatic<string>("getText");
    }
}


interface IBoard
{
    void SetText(string str);
    string GetText();
}
