/*
 * A component class whose only member is a string key constant.
 */
using UnityEngine;

public class SceneMatrialSetting : MonoBehaviour
{
    public const string Key_MaterialCount = "MaterialCount";
}
