// Plays the engine's part: builds the start scene and runs its frames.
using System;
using System.Linq;
using System.Reflection;

using UnityEngine;

public static class Program
{
    /// <summary>
    /// Static so the tests can reach the scene; every BuildScene call replaces all three.
    /// </summary>
    public static StartGame startGame;
    public static TweenRotation tween;
    public static GameObject[] objects;

    public static void BuildScene()
    {
        startGame = new StartGame
        {
            _skinImageConfig = new SkinImageConfig { skinIcons = { new Sprite { name = "Skin0" }, new Sprite { name = "Skin1" } } },
            _skinMaterialListConfig = new SkinMaterialListConfig { skinMaterials = { new Material { name = "Skin0" }, new Material { name = "Skin1" } } }
        };
        // Each name must match a non-public instance field of StartGame, or GetField returns null
        // and SetValue throws; this order is the order the tests expect the objects to switch on.
        objects = new[] { "startObj", "mainWindow", "skyCamera", "qiuObj" }.Select(field => new GameObject { name = field }).ToArray();
        foreach (GameObject obj in objects)
        {
            typeof(StartGame).GetField(obj.name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(startGame, obj);
        }
        // Awake runs before OnEnable, as in Unity.
        startGame.SendMessage("Awake");
        startGame.SendMessage("OnEnable");

        // The target is a 30-degree turn about z.
        tween = new TweenRotation { toPos = new Vector3 { z = 30 }, factor = 0.1f };
        tween.SendMessage("Start");
    }

    /// <summary>
    /// One frame: StartGame's Update and coroutine steps run before the tween's.
    /// </summary>
    public static void RunFrame()
    {
        startGame.RunFrame();
        tween.RunFrame();
    }

    public static void Main()
    {
        BuildScene();
        for (int frame = 1; frame <= 50; frame++)
        {
            RunFrame();
            string active = string.Join(", ", objects.Where(obj => obj.activeSelf).Select(obj => obj.name));
            // Prints the quaternion's z component, not degrees; the 30-degree target has z = sin
            // 15° ≈ 0.2588.
            Console.WriteLine($"frame {frame}: on [{active}], rotation z {tween.transform.localRotation.z:F4}");
        }
    }
}
