/*
 * A ScriptableObject type with no members of its own.
 */
using UnityEngine;

public class SkinConfig : ScriptableObject
{
}
