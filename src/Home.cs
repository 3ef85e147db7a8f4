using UnityEngine;

/// <summary>
/// Set when the user leaves the slide panel for the home screen.
/// </summary>
public class Home : MonoBehaviour
{
    public bool inHomeBool;
}
