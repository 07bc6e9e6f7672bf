/*
 * PlayerData is the save record; Save writes all of it as JSON under the "PlayerData" key.
 * PreloadControllerScript is a singleton kept across scene loads. Awake loads the saved data, and
 * Start applies the sound setting and asks the MoreGame component to fetch. loadMoreGameSuccess
 * then opens the Menu scene, and loadAds passes completion to the menu controller at HOME or to
 * the game controller otherwise.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class PlayerData
{
    public List<float> score = new List<float>();
    public int currentHint;
    public int currentCategoryParent;

    public void Save()
    {
        PlayerPrefs.SetString("PlayerData", JsonUtility.ToJson(this));
        PlayerPrefs.Save();
    }
}

public class PreloadControllerScript : MonoBehaviour
{
    public static PreloadControllerScript instance;

    public string currentScene;
    public int currentSelectCategory;
    public int currentSelectStage;
    public int currentSelectLevel;
    public float currentTime;

    public bool isCloseAdsFullScreen;
    public bool isCloseAdsRewardVideo;
    public bool isRunAdsRewardVideoCompleted;

    public Dictionary<string, string> DIC_KEY_VALUE = new Dictionary<string, string>();
    public MoreGameApi MoreGameData;
    public int[] dailyCoin = new int[] { 5, 10, 15, 20, 25, 30, 50 };
    public GameStatus _GameStatus;
    public PlayerData data;

    private bool isOpenMenu;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
        // With no save, "{}" gives a PlayerData with default fields and an empty score list.
        data = JsonUtility.FromJson<PlayerData>(PlayerPrefs.GetString("PlayerData", "{}"));
    }

    void Start()
    {
        // A stored 0, or no stored value, turns sound on.
        Contants.SOUND_ON = PlayerPrefs.GetInt("sound", 0) == 0;
        GetComponent<MoreGame>().getMoreGame();
    }

    void loadMoreGameSuccess()
    {
        if (!isOpenMenu)
        {
            isOpenMenu = true;
            loadSceneByName("Menu");
        }
    }

    public void loadSceneByName(string name)
    {
        SceneManager.LoadScene(name);
    }

    public void dailyReward(int day)
    {
        // Days past 6 reuse the last amount: day 0 adds 5 hints, and day 9 is capped to index 6
        // and adds 50.
        data.currentHint += dailyCoin[day > 6 ? 6 : day];
        data.Save();
    }

    public void loadAds()
    {
        GetComponent<AdsController>().LoadDataAds();
        if (_GameStatus == GameStatus.HOME)
        {
            MenuConstrollerScript.Instanced.loadAllDataSuccess();
        }
        else
        {
            GameConstrollerScript.Instance.loadAllDataSuccess();
        }
    }
}
