/*
 * Gives one shared instance that reads and writes the first-game flag and the level count as
 * PlayerPrefs integers, and names two more keys.
 */
using UnityEngine;

public class ConstantMgr
{
    public static ConstantMgr Instance = new ConstantMgr();

    public const string Key_FreeJewelShow = "FreeJewelShow";
    public const string Key_PlayGameTimes = "PlayGameTimes";

    /// <summary>
    /// Reads 0 until set, since a missing key gives 0.
    /// </summary>
    public int FirstGame
    {
        get => PlayerPrefs.GetInt("FirstGame");
        set => PlayerPrefs.SetInt("FirstGame", value);
    }

    public int LevelCustoms
    {
        get => PlayerPrefs.GetInt("LevelCustoms");
        set => PlayerPrefs.SetInt("LevelCustoms", value);
    }
}
