// The three scenes of the game, built as the Unity editor would have laid them out: just the objects the scripts
// look up or hold in their fields, wired as an inspector would.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        Player.AddScene("Preload", Preload);
        Player.AddScene("Menu", Menu);
        Player.AddScene("Game", Game);
    }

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

    static void Menu()
    {
        MenuConstrollerScript menu = Make("MenuController", null).AddComponent<MenuConstrollerScript>();
        Transform prefabs = Hidden("Prefabs", null).transform;
        menu.grCanvasMenu = Make("CanvasMenu", null).AddComponent<GraphicRaycaster>();
        menu.ScrollCamera = Make("ScrollCamera", null).AddComponent<Camera>();
        menu.MainCamera = Camera("Main Camera");
        menu.PopupHaveStarFromCountTime = Popup("PopupHaveStar");
        menu.ScreenWatchVideo = Hidden("ScreenWatchVideo", null);
        menu.BonusHintObj = BonusHint(prefabs);
        menu.particle = Make("Particle", prefabs);
        GameObject anchorTopRight = Make("AnchorTopRight", null);
        menu.AnchorTopRight = anchorTopRight;
        menu.tx_hint = Make("Tx_Hint", anchorTopRight.transform).AddComponent<TextMesh>();
        menu.BtnWatchVideo = Button("BtnWatchVideo", null);
        menu.ImageStar = Make("ImageStar", null);

        menu.ScreenMoreGame = Hidden("ScreenMoreGame", null);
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
        for (int c = 0; c < 3; c++)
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
        for (int c = 0; c < 3; c++)
        {
            Transform category = Hidden("Category" + c, play.transform).transform;
            for (int s = 0; s < 6; s++)
            {
                Transform stage = Hidden("Stage" + s, category).transform;
                string[] questions = (string[])typeof(Contants).GetField("VN_CATEGORY" + c + "_STAGE" + s).GetValue(null);
                for (int l = 0; l < questions.Length; l++)
                {
                    Type script = Type.GetType("C" + c + "S" + s + "Level" + (c >= 2 ? l.ToString("00") : l.ToString()) + ", Game") ?? typeof(C0S0Level0);
                    Transform level = Hidden("Level" + l, stage).transform;
                    Button("btn_true", level).AddComponent(script);
                    Button("btn_false", level).AddComponent(script);
                }
            }
        }

        game.ScreenSlowHand = Hidden("ScreenSlowHand", null);
        game.audioWinAndFail = new AudioSource[] { Make("AudioWin", null).AddComponent<AudioSource>(), Make("AudioFail", null).AddComponent<AudioSource>() };
        Make("AnchorCenter", null);
        Make("Particle Snow", null, typeof(ParticleSystem));
    }

    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name, components);
        if (parent != null)
        {
            go.transform.SetParent(parent, false);
        }
        return go;
    }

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

    static GameObject BonusHint(Transform prefabs)
    {
        GameObject go = Make("BonusHint", prefabs);
        Make("Light", go.transform);
        Make("Text", go.transform, typeof(TextMesh));
        return go;
    }
}
