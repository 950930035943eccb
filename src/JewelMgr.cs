/*
 * Keeps the jewel count in memory, loads it from PlayerPrefs in Init and writes the running total
 * back on each AddJewel.
 */
using UnityEngine;

public class JewelMgr
{
    public static JewelMgr Instance = new JewelMgr();

    public int jewelCount;

    public void Init()
    {
        jewelCount = PlayerPrefs.GetInt("JewelCount");
    }

    public void AddJewel(int count)
    {
        jewelCount += count;
        PlayerPrefs.SetInt("JewelCount", jewelCount);
    }
}
