/*
 * Records first-launch state on every enable, then spreads data loading and scene activation over
 * several frames. FirstIntoGame runs synchronously in OnEnable, then the LoadingData coroutine
 * initialises jewel, skin icon, skin status and skin material data before turning on the start
 * object, main window, sky camera and qiu object. OnDisable hides those four objects again. Awake
 * publishes the component through the static Instance field.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

public class StartGame : MonoBehaviour {

    [UnityEngine.SerializeField]
    private GameObject startObj;

    [UnityEngine.SerializeField]
    private GameObject mainWindow;

    [UnityEngine.SerializeField]
    private GameObject qiuObj;

    [UnityEngine.SerializeField]
    private GameObject skyCamera;

    [Header("皮肤info")]
    public SkinConfig _skinConfig;
    [Header("皮肤Icon")]
    public SkinImageConfig _skinImageConfig;
    [Header("皮肤材质")]
    public SkinMaterialListConfig _skinMaterialListConfig;

    #region 资源加载
    /// <summary>
    /// Reassigned by FirstIntoGame on every enable: true only when ConstantMgr.Instance.FirstGame
    /// was 0 at that moment.
    /// </summary>
    public static bool isFirstEnterGame = false;
    public static bool isCurrentFirstTime = true;

    public static StartGame Instance = null;
    void Awake()
    {
        StartGame.Instance = this;
    }
	#endregion

    void OnEnable()
    {
        FirstIntoGame(); // 是否第一次进入游戏
        StartCoroutine(LoadingData());
    }
    /// <summary>
    /// Each yield return null defers the next step by one frame, so all data is loaded before any
    /// of the four objects is activated, and the objects appear one per frame.
    /// </summary>
    IEnumerator LoadingData()
    {
        yield return null;
        JewelMgr.Instance.Init();
        
        yield return null;
        _skinImageConfig.Deserialize();

        yield return null;
        SkinMgr.Instance.LoadSkinStatus();

        yield return null;
        _skinMaterialListConfig.Deserialize();

        yield return null;
        startObj.SetActive(true);

        yield return null;
        mainWindow.SetActive(true);

        yield return null;
        skyCamera.SetActive(true);

        yield return null;
        qiuObj.SetActive(true);
    }

    void Update ()
    {
    }

    void FirstIntoGame()
    {
        // Runs on every enable, first launch or not, so the free-jewel flag always starts at 0.
        PlayerPrefs.SetInt(ConstantMgr.Key_FreeJewelShow, 0);

        if (ConstantMgr.Instance.FirstGame == 0) // 是第一次进入游戏
        {
            Debug.LogError("第一次进入游戏..............");
            // Setting FirstGame to 1 sends later enables to the else branch.
            ConstantMgr.Instance.FirstGame = 1;
            ConstantMgr.Instance.LevelCustoms = 1;
            
            JewelMgr.Instance.AddJewel(0);
            PlayerPrefs.SetInt(SceneMatrialSetting.Key_MaterialCount, 0);
            PlayerPrefs.SetInt(ConstantMgr.Key_PlayGameTimes, 0);
            isFirstEnterGame = true;
        }
        else
        {
            isFirstEnterGame = false;
        }
    }

    /// <summary>
    /// Deactivates the same four objects that LoadingData activates.
    /// </summary>
    void OnDisable()
    {
        startObj.SetActive(false);
        mainWindow.SetActive(false);
        qiuObj.SetActive(false);
        skyCamera.SetActive(false);
    }
}
