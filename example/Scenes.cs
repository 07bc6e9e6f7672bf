// The three scenes of the game, built as the Unity editor would have laid them out: just the objects the scripts
// look up or hold in their fields, wired as an inspector would.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each scene is a builder method handed to Player.AddScene under its name. Every builder creates
/// bare GameObjects through Make, starts screens inactive through Hidden, and assigns the
/// controller fields the game scripts read; a field left unset here stays null for them.
/// </summary>
public static class Scenes
{
    // What a level holds where it is not a "btn_true" and a "btn_false": what its script (or the controller's set-up
    // for it) looks up. A word is a button: a collider, its picture on a child, the level's script. "0-4" ends the name
    // with each number from 0 to 4; "~" is a picture and "$" a number (UI Text) of its own, "%" a button with its
    // number on a child, "&" a text (TextMesh, the text_Spell of its script); "P/" puts it in P; "#T" tags it and
    // "@T" its picture; ":S" gives it the script S instead, "=X" the letter X that it spells.
    static readonly Dictionary<string, string> LevelObjects = new Dictionary<string, string>
    {
        { "C0S0L5", "btn_egg0-4@C0S0L5" },
        { "C0S0L6", "btn_count0-2" },
        { "C0S1L1", "btn_count0-1" },
        { "C0S1L5", "btn_duck0-4@C0S1L5" },
        { "C0S1L7", "$number0-2#C0S1L7" },
        { "C0S1L8", "%btn_answer0-2#C0S1L8" },
        { "C0S2L3", "btn_egg0-2@C0S2L3" },
        { "C0S2L5", "btn_duck0-3@C0S2L4:C0S2Level4" },
        { "C0S4L7", "btn_trend0-1" },
        { "C1S0L3", "btn_first btn_second btn_third" },
        { "C1S0L4", "btn_first btn_second btn_third" },
        { "C1S0L5", "btn_first btn_second btn_third" },
        { "C1S1L2", "btn_giraffe0-2@C1S1L2" },
        { "C1S1L5", "btn_true btn_false ~C1S1L5_image" },
        { "C1S1L6", "btn_0-9" },
        { "C1S1L9", "btn_1-4" },
        { "C1S2L4", "btn_turtle0-3@C1S2L4" },
        { "C1S3L2", "btn_frog0-3@C1S3L2" },
        { "C1S3L8", "btn_true btn_false $number0-2#C1S3L8" },
        { "C1S3L9", "%btn_answer0-3#C1S3L9" },
        { "C1S3L16", "btn_true:C0S0Level0 btn_false" },
        { "C1S4L4", "btn_1-6 btn_8 ~C1S4L4_79 C1S4L4_79/btn_7 C1S4L4_79/btn_9" },
        { "C2S0L0", "btn_snowman_body0-2@C2S0L00 SnowManBody/~img_snowman_body0-2" },
        { "C2S0L1", "btn_snowman_head0-2@C2S0L01 SnowManHead/~img_snowman_head0-2" },
        { "C2S0L2", "btn_snowman_other0-2@C2S0L02 SnowManOther/~img_snowman_other0-2 SnowMan/~img_snowman_body0" },
        { "C2S0L5", "&Text_Spell:C2S0Level05 btn_B:TextSpellC2S0Lv05=B btn_A:TextSpellC2S0Lv05=A btn_N:TextSpellC2S0Lv05=N btn_G:TextSpellC2S0Lv05=G" },
        { "C2S1L1", "btn_penguin0-3@C2S1L01" },
        { "C2S1L2", "btn_count0-4@C2S1L02" },
        { "C2S1L6", "btn_true btn_true/~Stick btn_fire#C2S1L06" },
        { "C2S2L4", "&Text_Spell:C2S2Level04 btn_T:TextSpell=T btn_U:TextSpell=U btn_Y:TextSpell=Y btn_E:TextSpell=E" },
        { "C2S2L11", "btn_count0-3#C2S2L11" },
        { "C2S3L10", "btn_count0-2" },
        { "C2S3L12", "btn_true" },
        { "C2S4L1", "btn_count0-2" },
        { "C2S4L4", "&Text_Spell btn_spell0-4 btn_spellchange" },
        { "C2S4L7", "btn_count0-1" },
        { "C2S5L14", "&Text_Spell:C2S5Level14 btn_H:TextSpellC2S5Lv14=H btn_A:TextSpellC2S5Lv14=A btn_T:TextSpellC2S5Lv14=T" },
    };

    /// <summary>
    /// These names are the ones later passed to Player, such as "Preload" in Program.Main.
    /// </summary>
    public static void Register()
    {
        Player.AddScene("Preload", Preload);
        Player.AddScene("Menu", Menu);
        Player.AddScene("Game", Game);
    }

    /// <summary>
    /// Puts every start-up component on the one PreLoadController object. MoreGame is pointed at
    /// the PreloadControllerScript beside it, and the ad settings go into the static
    /// AdsController._AdsControllerContainerData.
    /// </summary>
    static void Preload()
    {
        GameObject go = new GameObject("PreLoadController");
        PreloadControllerScript preload = go.AddComponent<PreloadControllerScript>();
        AdsController ads = go.AddComponent<AdsController>();
        ads.enable_admob_banner = true;
        ads.enable_admob_full = true;
        ads.enable_admob_reward = true;
        ads.enable_face_reward = true;
        AdsControllerContainerData settings = new AdsControllerContainerData();
        settings.banner_home = 1;
        settings.full_back_to_menu_start = 1;
        settings.full_replay_loop = 2;
        settings.full_answer_fail_start = 2;
        settings.full_answer_fail_loop = 3;
        AdsController._AdsControllerContainerData = settings;
        go.AddComponent<MoreGame>().cPlScript = preload;
        go.AddComponent<LifeFunctionality>();
        go.AddComponent<FacebookFunctional>();
    }

    /// <summary>
    /// Builds the menu objects and hands each to a MenuConstrollerScript field. Screens the menu
    /// opens later are created inactive, and the camera, pop-up and bonus-hint parts come from the
    /// same helpers Game uses.
    /// </summary>
    static void Menu()
    {
        MenuConstrollerScript menu = Make("MenuController", null).AddComponent<MenuConstrollerScript>();
        Transform prefabs = Hidden("Prefabs", null).transform;
        menu.grCanvasMenu = Make("CanvasMenu", null).AddComponent<GraphicRaycaster>();
        menu.ScrollCamera = Make("ScrollCamera", null).AddComponent<Camera>();
        menu.MainCamera = Camera("Main Camera");
        menu.PopupHaveStarFromCountTime = Popup("PopupHaveStar");
        menu.ScreenWatchVideo = Make("ScreenWatchVideo", null);
        menu.ScreenWatchVideo.transform.localPosition = new Vector3(0, 10, 0);
        menu.BonusHintObj = BonusHint(prefabs);
        menu.particle = Make("Particle", prefabs);
        GameObject anchorTopRight = Make("AnchorTopRight", null);
        menu.AnchorTopRight = anchorTopRight;
        menu.tx_hint = Make("Tx_Hint", anchorTopRight.transform).AddComponent<TextMesh>();
        menu.BtnWatchVideo = Button("BtnWatchVideo", null);
        menu.ImageStar = Make("ImageStar", null);

        menu.ScreenMoreGame = Hidden("ScreenMoreGame", null);
        // The RectTransform and Image are given at construction, so GetComponent<Image> below
        // finds one. Parenting happens before anchoredPosition is set, so that offset is relative
        // to ScreenMoreGame.
        GameObject popupMoreGame = new GameObject("PopupMoreGame", typeof(RectTransform), typeof(Image));
        popupMoreGame.transform.SetParent(menu.ScreenMoreGame.transform, false);
        menu.RectImage = (RectTransform)popupMoreGame.transform;
        menu.RectImage.anchoredPosition = new Vector2(0, 800);
        menu.PopupMoreGameBanner = popupMoreGame.GetComponent<Image>();
        menu.BtnGameIcon = Hidden("BtnGameIcon", null);

        menu.ScreenRateGame = Hidden("ScreenRateGame", null);
        menu.List_Sprite_Rate = new List<tk2dSprite>();
        for (int i = 1; i <= 5; i++)
        {
            menu.List_Sprite_Rate.Add(Sprite("Star" + i, menu.ScreenRateGame.transform, "purate_starback"));
        }
        menu.tx_rate = Make("Tx_Rate", menu.ScreenRateGame.transform).AddComponent<TextMesh>();

        menu.MenuCategory = Make("MenuCategory", null);
        menu.SoundView = Make("BtnSound", menu.MenuCategory.transform).AddComponent<tk2dUIToggleButton>();
        menu.SoundView.target = menu.gameObject;
        menu.SoundView.message = "soundOn";
        ScrollCategory scroll = Make("ScrollCategory", menu.MenuCategory.transform).AddComponent<ScrollCategory>();
        scroll.bg = scroll.gameObject.AddComponent<tk2dSprite>();
        scroll.content = Make("Content", scroll.transform).transform;
        // Makes one Category per index from 0 to Contants.TOTAL_CATEGORY - 1, each told its index
        // and given a sprite and a "Status" text child.
        for (int c = 0; c < Contants.TOTAL_CATEGORY; c++)
        {
            Category category = Make("Category" + c, scroll.content).AddComponent<Category>();
            category.category = c;
            category.sprite = category.gameObject.AddComponent<tk2dSprite>();
            category.text = Make("Status", category.transform).AddComponent<tk2dTextMesh>();
        }

        menu.ScreenDailyReward = Hidden("ScreenDailyReward", null);
        GameObject frame1Day = Hidden("Frame1Day", menu.ScreenDailyReward.transform);
        GameObject frame2Day = Hidden("Frame2Day", menu.ScreenDailyReward.transform);
        menu.ListFrameDailyReward = new List<GameObject> { frame1Day, frame2Day };
        menu.ListFrame1Day = new List<tk2dSprite>();
        // Seven day sprites go under Frame1Day, each with a Coin child and an inactive Received
        // child, and are kept in day order in ListFrame1Day.
        for (int d = 1; d <= 7; d++)
        {
            tk2dSprite day = Sprite("Day" + d, frame1Day.transform, null);
            Make("Coin", day.transform);
            Hidden("Received", day.transform);
            menu.ListFrame1Day.Add(day);
        }
        menu.TmFrame2Day = Make("Tx_Day", frame2Day.transform).AddComponent<TextMesh>();

        Make("AnchorCenter", null);
        Make("ExampleButton", null).AddComponent<ExampleClass>();
    }

    /// <summary>
    /// Builds the play scene: the controller, the shared screens, and under ScreenGamePlay one
    /// inactive Category/Stage/Level tree holding every level's objects.
    /// </summary>
    static void Game()
    {
        GameConstrollerScript game = Make("GameController", null).AddComponent<GameConstrollerScript>();
        Transform prefabs = Hidden("Prefabs", null).transform;
        game.MainCamera = Camera("Main Camera");
        game.PopupHaveStarFromCountTime = Popup("PopupHaveStar");
        game.ScreenWatchVideo = Make("ScreenWatchVideo", null);
        game.ScreenWatchVideo.transform.localPosition = new Vector3(0, 10, 0);
        game.BonusHintObj = BonusHint(prefabs);
        game.particle = Make("Particle", prefabs);
        game.HintStar = Make("HintStar", null);
        Make("Star", game.HintStar.transform);
        game.BtnWatchVideo = Button("BtnWatchVideo", null);
        game.BgScreenPlay = Sprite("BgScreenPlay", null, "up_bg").gameObject;

        Transform canvas = Make("Canvas", null).transform;
        // The trailing space is part of the name; C0S4Level7 finds this object by exactly
        // "Tx_Challenge ".
        game.tx_question = Make("Tx_Challenge ", canvas, typeof(RectTransform), typeof(Text));
        game.tx_time = Make("Tx_Time", canvas, typeof(RectTransform), typeof(Text));
        game.tx_time.GetComponent<Text>().text = "0.0";
        game.tx_totalHint = Make("Tx_TotalHint", null, typeof(TextMesh));

        game.parentAllOfTransform = Make("ParentAll", null).transform;
        GameObject success = Hidden("ScreenSuccess", game.parentAllOfTransform);
        game.tx_win = Make("Tx_Win", success.transform, typeof(TextMesh));
        GameObject fail = Hidden("ScreenFail", game.parentAllOfTransform);
        game.Sf_you_are_here = Make("YouAreHere", fail.transform).transform;
        game.parent_SLU_you_are_here = fail.transform;
        game.Sf_button_continue_text = Make("Tx_ContinuePrice", fail.transform).AddComponent<TextMesh>();
        game.Sf_button_resuld_text = Make("Tx_AnswerPrice", fail.transform).AddComponent<TextMesh>();
        GameObject play = Hidden("ScreenGamePlay", game.parentAllOfTransform);
        // There are six stages per category. A stage's level count is the length of the Contants
        // array found by reflection; for example, c 0 and s 4 read VN_CATEGORY0_STAGE4. A missing
        // field makes GetField return null, and GetValue then stops the build with a
        // NullReferenceException.
        for (int c = 0; c < Contants.TOTAL_CATEGORY; c++)
        {
            Transform category = Hidden("Category" + c, play.transform).transform;
            for (int s = 0; s < 6; s++)
            {
                Transform stage = Hidden("Stage" + s, category).transform;
                string[] questions = (string[])typeof(Contants).GetField("VN_CATEGORY" + c + "_STAGE" + s).GetValue(null);
                for (int l = 0; l < questions.Length; l++)
                {
                    // Categories 0 and 1 use the plain level number and later ones use two digits.
                    // So c 0, s 4, l 7 gives "C0S4Level7", and c 2, s 0, l 5 gives "C2S0Level05".
                    // The ", Game" suffix looks the type up in the Game assembly, and a name that
                    // is not found falls back to C0S0Level0.
                    Type script = Type.GetType("C" + c + "S" + s + "Level" + (c >= 2 ? l.ToString("00") : l.ToString()) + ", Game") ?? typeof(C0S0Level0);
                    string objects;
                    // The LevelObjects key is never padded, so level 5 of C2S0 is "C2S0L5". A
                    // level that is not listed gets the default pair of buttons.
                    LayOut(Hidden("Level" + l, stage).transform, LevelObjects.TryGetValue("C" + c + "S" + s + "L" + l, out objects) ? objects : "btn_true btn_false", script);
                }
            }
        }

        game.ScreenSlowHand = Hidden("ScreenSlowHand", null);
        game.audioWinAndFail = new AudioSource[] { Make("AudioWin", null).AddComponent<AudioSource>(), Make("AudioFail", null).AddComponent<AudioSource>() };
        Make("AnchorCenter", null);
        Make("Particle Snow", null, typeof(ParticleSystem));
    }

    /// <summary>
    /// Turns a LevelObjects string into objects under level, one word at a time and in order. This
    /// lets a later word place objects inside one that an earlier word made.
    /// </summary>
    static void LayOut(Transform level, string objects, Type script)
    {
        foreach (string word in objects.Split(' '))
        {
            // The lazy name lets digits end a name only when no range follows. "btn_count0-2"
            // gives name "btn_count" and range 0 to 2; "btn_0-9" gives "btn_" and 0 to 9; "btn_8"
            // keeps its 8. Each end of a range is a single digit.
            Match m = Regex.Match(word, @"^(?:(?<parent>\w+)/)?(?<kind>[~$%&]?)(?<name>\w+?)(?:(?<from>\d)-(?<to>\d))?(?:#(?<tag>\w+))?(?:@(?<picture>\w+))?(?::(?<script>\w+))?(?:=(?<spell>\w))?$");
            // Transform.Find searches the level's children, so a parent is made only once. In
            // "~C1S4L4_79 C1S4L4_79/btn_7 C1S4L4_79/btn_9", the sprite from the first word
            // receives both buttons.
            Transform parent = m.Groups["parent"].Success ? level.Find(m.Groups["parent"].Value) ?? Make(m.Groups["parent"].Value, level).transform : level;
            string kind = m.Groups["kind"].Value;
            // Without a range both ends are -1, so the loop runs once with i at -1 and the name
            // gets no number.
            int from = m.Groups["from"].Success ? int.Parse(m.Groups["from"].Value) : -1;
            int to = m.Groups["to"].Success ? int.Parse(m.Groups["to"].Value) : -1;
            for (int i = from; i <= to; i++)
            {
                string name = m.Groups["name"].Value + (i < 0 ? "" : i.ToString());
                GameObject go = kind == "~" ? Sprite(name, parent, null).gameObject
                    : kind == "$" ? Make(name, parent, typeof(RectTransform), typeof(Text))
                    : kind == "&" ? Make(name, parent, typeof(TextMesh))
                    : kind == "%" ? Make(name, parent) : Button(name, parent);
                if (kind == "%")
                {
                    Make("Number", go.transform, typeof(RectTransform), typeof(Text));
                }
                if (m.Groups["tag"].Success)
                {
                    go.tag = m.Groups["tag"].Value;
                }
                // For a button, child 0 is the "Sprite" picture that Button makes. So
                // "btn_egg0-4@C0S0L5" tags each egg's picture "C0S0L5" while "#T" tags the button
                // itself.
                if (m.Groups["picture"].Success)
                {
                    go.transform.GetChild(0).gameObject.tag = m.Groups["picture"].Value;
                }
                // An explicit ":S" wins. Otherwise plain and "%" buttons take the level's script,
                // while "~", "$" and "&" objects take none. An unknown ":S" name also gives null
                // and leaves the object without a script. In C1S3L16, btn_true gets C0S0Level0 and
                // btn_false gets C1S3Level16, or C0S0Level0 when that type is not found.
                Type own = m.Groups["script"].Success ? Type.GetType(m.Groups["script"].Value + ", Game") : kind == "" || kind == "%" ? script : null;
                if (own == null)
                {
                    continue;
                }
                Component component = go.AddComponent(own);
                if (kind == "&")
                {
                    // The TextMesh on the same object goes into the script's public text_Spell
                    // field by reflection.
                    own.GetField("text_Spell").SetValue(component, go.GetComponent<TextMesh>());
                }
                if (m.Groups["spell"].Success)
                {
                    // The letter is stored as a string: "btn_B:TextSpellC2S0Lv05=B" sets spell to
                    // "B" on that button's TextSpellC2S0Lv05.
                    own.GetField("spell").SetValue(component, m.Groups["spell"].Value);
                }
            }
        }
    }

    /// <summary>
    /// Components go to the constructor, so they exist before Make returns. Without a parent the
    /// object stays at the scene root. SetParent with false keeps its local position, so later
    /// localPosition values are relative to the parent.
    /// </summary>
    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name, components);
        if (parent != null)
        {
            go.transform.SetParent(parent, false);
        }
        return go;
    }

    /// <summary>
    /// Only the object itself is switched off. Children made under it stay active themselves but
    /// are inactive in the hierarchy until it is shown, and Program's show command skips the whole
    /// subtree.
    /// </summary>
    static GameObject Hidden(string name, Transform parent)
    {
        GameObject go = Make(name, parent);
        go.SetActive(false);
        return go;
    }

    static tk2dSprite Sprite(string name, Transform parent, string sprite)
    {
        tk2dSprite s = Make(name, parent).AddComponent<tk2dSprite>();
        if (sprite != null)
        {
            s.SetSprite(sprite);
        }
        return s;
    }

    // A button: a collider, and its picture on the first child.
    static GameObject Button(string name, Transform parent)
    {
        // OnMouseDown in the level scripts needs a collider. The picture is made before anything
        // else, so it is child 0 for the "@" tag and for GetChild(0) in C0S5Level8.
        GameObject go = Make(name, parent, typeof(BoxCollider));
        Sprite("Sprite", go.transform, null);
        return go;
    }

    static Camera Camera(string name)
    {
        GameObject go = Make(name, null, typeof(tk2dUICamera));
        return go.AddComponent<Camera>();
    }

    static GameObject Popup(string name)
    {
        GameObject go = Make(name, null);
        go.transform.localPosition = new Vector3(0, 10, 0);
        Make("Title", go.transform);
        Make("Text", go.transform, typeof(TextMesh));
        return go;
    }

    /// <summary>
    /// The bonus hint is made under the inactive Prefabs object, so it starts hidden in the
    /// hierarchy.
    /// </summary>
    static GameObject BonusHint(Transform prefabs)
    {
        GameObject go = Make("BonusHint", prefabs);
        Make("Light", go.transform);
        Make("Text", go.transform, typeof(TextMesh));
        return go;
    }
}
