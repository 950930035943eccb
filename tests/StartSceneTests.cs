/*
 * Drives the start scene through Program and checks frame by frame what StartGame and
 * TweenRotation leave behind. All the state is static: Program's fields,
 * StartGame.isFirstEnterGame, the manager singletons and the in-memory PlayerPrefs. So each test
 * rebuilds the scene, and values written by one test stay for the next.
 */
using System.Linq;

using UnityEngine;
using Xunit;

public class StartSceneTests
{
    [Fact]
    public void FirstLaunchLoadsDataThenSwitchesObjectsOnOneAFrame()
    {
        // PlayerPrefs survive from earlier tests in the process, so the flag is reset before
        // building.
        ConstantMgr.Instance.FirstGame = 0;
        Program.BuildScene();
        Assert.True(StartGame.isFirstEnterGame);
        Assert.Equal(1, ConstantMgr.Instance.LevelCustoms);

        for (int frame = 1; frame <= 8; frame++)
        {
            Program.RunFrame();
            // Range(5, 4) gives 5 to 8, so object i switches on at frame 5 + i; at frame 6 the
            // expected states are true, true, false, false.
            Assert.Equal(Enumerable.Range(5, 4).Select(on => frame >= on), Program.objects.Select(obj => obj.activeSelf));
        }
        Assert.Equal(2, Program.startGame._skinImageConfig.iconDict.Count);
        Assert.Equal(2, Program.startGame._skinMaterialListConfig.materialDict.Count);
    }

    [Fact]
    public void DisableSwitchesObjectsOffAndNextEnableIsALaterLaunch()
    {
        Program.Main();
        Program.startGame.SendMessage("OnDisable");
        Assert.DoesNotContain(Program.objects, obj => obj.activeSelf);

        // A non-zero FreeJewelShow set before re-enabling must read 0 afterwards.
        PlayerPrefs.SetInt(ConstantMgr.Key_FreeJewelShow, 1);
        Program.startGame.SendMessage("OnEnable");
        Assert.False(StartGame.isFirstEnterGame);
        Assert.Equal(0, PlayerPrefs.GetInt(ConstantMgr.Key_FreeJewelShow));
    }

    [Fact]
    public void TweenReachesTheFarEndThenTurnsBack()
    {
        Program.BuildScene();
        float last;
        // Steps until z stops growing, leaving last at the peak.
        do
        {
            last = Program.tween.transform.localRotation.z;
            Program.RunFrame();
        }
        while (Program.tween.transform.localRotation.z > last);
        // The peak must lie within 0.005 of the target's z, which is sin 15° ≈ 0.2588.
        Assert.True(Quaternion.Euler(Program.tween.toPos).z - last < 0.005f);
        Assert.True(Program.tween.transform.localRotation.z < last);
    }
}
