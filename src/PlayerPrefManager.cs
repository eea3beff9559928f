using UnityEngine;

/// <summary>
/// Rated-flag preference key and a pass-through integer setter for PlayerPrefs.
/// </summary>
public class PlayerPrefManager
{
    public static string rated = "rated";

    public static void setIntVal(string key, int val) => PlayerPrefs.SetInt(key, val);
}
