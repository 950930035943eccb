/*
 * Holds skin materials and, after Deserialize, a lookup by material name; a repeated or null name
 * makes ToDictionary throw.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public class SkinMaterialListConfig : ScriptableObject
{
    public List<Material> skinMaterials = new List<Material>();
    /// <summary>
    /// Null until Deserialize runs.
    /// </summary>
    public Dictionary<string, Material> materialDict;

    public void Deserialize()
    {
        materialDict = skinMaterials.ToDictionary(material => material.name);
    }
}
