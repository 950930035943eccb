/*
 * Holds skin sprites and, after Deserialize, a lookup from each sprite's name to it; a repeated or
 * null name makes ToDictionary throw.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public class SkinImageConfig : ScriptableObject
{
    public List<Sprite> skinIcons = new List<Sprite>();
    public Dictionary<string, Sprite> iconDict;

    public void Deserialize()
    {
        iconDict = skinIcons.ToDictionary(icon => icon.name);
    }
}
