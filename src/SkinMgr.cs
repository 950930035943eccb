/*
 * Loads the current skin index from PlayerPrefs, which gives 0 when it was never set.
 */
using UnityEngine;

public class SkinMgr
{
    public static SkinMgr Instance = new SkinMgr();

    public int currentSkin;

    public void LoadSkinStatus()
    {
        currentSkin = PlayerPrefs.GetInt("CurrentSkin");
    }
}
