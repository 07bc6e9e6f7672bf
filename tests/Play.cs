// Test helper: a fresh start of the game through the example's host, and commands typed as a player would.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    static StringWriter output;

    // A new start of the app on a device whose saved prefs are those in FILE (null: none), run for SECONDS.
    public static void Start(string file = null, float seconds = 1f)
    {
        // These static flags outlive a test, so each start clears them before the game reads them.
        Contants.IS_MORE_GAME = false;
        Contants.FIRSTLY_HOME = false;
        Contants.ACTIVE_MORE_GAME_ICON = false;
        // Every native popup shown during this run is answered NO.
        NativePopups.Answer(MessageState.NO);
        PlayerPrefs.Open(file);
        output = new StringWriter();
        // The console is redirected so Type can give back what the game printed.
        Console.SetOut(output);
        Scenes.Register();
        Player.Start("Preload");
        Player.Run(seconds);
    }

    // Types the commands, a frame after each, and gives back what was printed since the last call.
    public static string Type(params string[] commands)
    {
        foreach (string command in commands)
        {
            Program.Command(command);
            Player.Frame();
        }
        string printed = output.ToString();
        // Clearing the buffer makes each call return only what was printed since the call before.
        output.GetStringBuilder().Clear();
        return printed;
    }

    public static T Find<T>(string name)
    {
        // GameObject.Find returns null for a missing or inactive object, so this throws when NAME
        // is not shown.
        return GameObject.Find(name).GetComponent<T>();
    }

    public static string Text(string name)
    {
        GameObject go = GameObject.Find(name);
        // TextMesh is tried first, then the UI Text.
        return go.GetComponent<TextMesh>() != null ? go.GetComponent<TextMesh>().text : go.GetComponent<UnityEngine.UI.Text>().text;
    }

    public static string Scene()
    {
        return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
    }

    public static PreloadControllerScript Preload { get { return PreloadControllerScript.instance; } }

    // Opens the Game at CATEGORY with the daily reward of the first start taken.
    public static void Game(int category)
    {
        Start();
        Preload.data.currentCategoryParent = category;
        Type("send MenuController hideDailyReward", "wait 1", "send Category" + category + " OnClick", "wait 0.5");
    }

    // Opens level L of stage S in CATEGORY, as the level before it is answered right.
    public static void Level(int category, int stage, int level)
    {
        Game(category);
        GameObject.Find("ScreenGamePlay/Category" + category + "/Stage0/Level0").SetActive(false);
        Preload.currentSelectStage = stage;
        // The level before LEVEL is selected and marked as answered right, so the frame below
        // moves the game on to LEVEL.
        Preload.currentSelectLevel = level - 1;
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
        Type("wait 0.1");
    }
}
