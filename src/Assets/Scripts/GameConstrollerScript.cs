/*
 * Runs one play session of a question-based game in a Unity scene. It shows each level's question,
 * counts elapsed time, judges each result and moves through levels, stages and categories. It also
 * routes fail, continue, replay and quit choices through native dialogs and through full-screen or
 * reward ads. A level outcome arrives as gameState plus the isAnswer flag, which Update turns into
 * waitTimeToResult: success increments the level and may call nextStage or the win screen, while
 * failure goes through countToShowAds. Ad results come back as flags on the shared
 * PreloadControllerScript and in the static AdsController.STATUS_ADS, and Update polls them every
 * frame, so many actions finish a frame or more after they are requested. Paths that skip an ad
 * raise isCloseAdsFullScreen themselves, so the same Update branch carries the flow on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Expects a PreLoadController object in the scene. It also expects ScreenSuccess, ScreenFail and
/// ScreenGamePlay/CategoryN/StageM/LevelK children under parentAllOfTransform, and two clips in
/// audioWinAndFail: index 0 plays on a stage or category win, index 1 plays on the fail screen.
/// </summary>
public class GameConstrollerScript : MonoBehaviour
{
    /// <summary>
    /// Remembers which native dialog was opened ("btn_quit", "btn_play_again" or "btn_dap_an"), so
    /// that a later YES in OnDialogPopupComplete, or a call to loadAllDataSuccess, knows which
    /// action to run. Update clears it after a full-screen close that is not ContinueGame.
    /// </summary>
    private string button_name = "";

    /// <summary>
    /// Outcome of the current level, set by the timers in this class or from outside through the
    /// public setter together with isAnswer. waitTimeToResult treats only True as success and every
    /// other value as failure, and Update opens the fail screen only when the value is Fail.
    /// </summary>
    public GameState gameState { get; set; }

    public Camera MainCamera;

    public GameObject PopupHaveStarFromCountTime;
    public GameObject ScreenWatchVideo;
    public GameObject BonusHintObj;
    public GameObject HintStar;
    public GameObject particle;
    public GameObject BtnWatchVideo;

    public Transform parentAllOfTransform;

    public GameObject BgScreenPlay;

    public GameObject tx_question;
    /// <summary>
    /// Holds a UI Text that activeTime rewrites every tick. activeScreenWin parses that text back
    /// as the finishing time, so it must stay a plain number.
    /// </summary>
    public GameObject tx_time;
    public GameObject tx_totalHint;

    public Transform Sf_you_are_here;
    public TextMesh Sf_button_continue_text;
    public TextMesh Sf_button_resuld_text;
    /// <summary>
    /// The two prices are computed by turnOnOrOffScreenFail and read by clickContinueGame and
    /// clickResultGame, so the fail screen has to be shown before those buttons are used.
    /// </summary>
    private int Sf_continue_payhint;
    private int Sf_result_payhint;

    public Transform parent_SLU_you_are_here;

    public GameObject tx_win;

    public GameObject ScreenSlowHand;

    public AudioSource[] audioWinAndFail;
    /// <summary>
    /// Shared progress and ad state: category, stage and level indices, elapsed time, saved data
    /// and the ad-close flags that Update polls.
    /// </summary>
    private PreloadControllerScript cPreloadSc;
    /// <summary>
    /// Keeps getHintFromVideo from starting a second reward video. It is cleared when a video
    /// closes, when the bonus animation ends, and in playingGame.
    /// </summary>
    private bool isWatchVideo;

    private AdsController ads;
    /// <summary>
    /// While true, Update disables the tk2dUICamera on MainCamera so that no tk2d UI behind a popup
    /// or an ad receives taps. It is set when a popup or ad opens and cleared when that popup or ad
    /// closes.
    /// </summary>
    public bool visiblePopup;
    /// <summary>
    /// Action to run after a full-screen ad closes when STATUS_ADS is not ContinueGame. The values
    /// are "quit" and "playagian", spelled exactly this way, and Update compares them literally.
    /// </summary>
    private string statusShowAds;
    /// <summary>
    /// Hierarchy path of the current stage, for example "ScreenGamePlay/Category1/Stage3". It is
    /// written by turnOnOrOffScreenGamePlay and is the switch key in activeGame,
    /// checkLevelCompleted and setPositionYouAreHere.
    /// </summary>
    private string pathCategoryAndStageGame;
    /// <summary>
    /// Raised by nextStage. Update then starts the first level of the new stage and clears it;
    /// playingGame reads it before that happens to decide whether reward_2_star is visible.
    /// </summary>
    private bool isNextStage;
    /// <summary>
    /// Set by showScreenWin and reset at the end of activeScreenWin, so it is already false again
    /// when waitTimeToResult checks it.
    /// </summary>
    private bool isWin;
    /// <summary>
    /// Set by activeGame on levels that fail by themselves after a delay. waitTimeToResult then
    /// shows the slow-hand popup instead of counting toward the lose ad.
    /// </summary>
    public bool failByTimeOut;

    /// <summary>
    /// Passed to the native rate popup in OnRatePopUp.
    /// </summary>
    public string appleId = "";

    /// <summary>
    /// One-shot signal that gameState now holds a result. Update clears it and starts
    /// waitTimeToResult once per raise.
    /// </summary>
    public bool isAnswer { get; set; }
    public bool isActiveLevel { get; set; }

    /* ----------CheckAnswerLevel---------- */
    //Category0_Stage0_Level5
    public int C0S0L5_countEgg;

    //Category0_Stage0_Level6
    public int C0S0L6_countButton;

    //Category0_Stage1_Level1
    public int C0S1L1_countButton;

    //Category0_Stage1_Level5
    public int C0S1L5_countDuck;

    //Category0_Stage1_Level7
    public int[] C0S1L7_numbers;

    //Category0_Stage1_Level8
    public int C0S1L8_totalnumber;

    //Category0_Stage2_Level1
    public int C0S2L1_countTouchButton;
    //Category0_Stage2_Level3
    public int C0S2L3_countEgg;

    //Category0_Stage2_Level4
    public int C0S2L4_countDuck;

    //Category0_Stage3_Level2
    public int C0S3L2_countEgg;

    //Category0_Stage3_Level5
    public int C0S3L5_countButtonRed;

    //Category0_Stage3_Level6
    public int C0S3L6_countButtonRed;

    //Category0_Stage4_Level7
    public int C0S4L7_trend;

    //Category0_Stage5_Level2
    public int C0S5L2_countButton;

    //Category0_Stage5_Level3
    public int C0S5L3_countButton;

    //Category0_Stage5_Level5
    public int C0S5L5_countButton;

    //Category1_Stage1_Level2
    public int C1S1L2_countGiraffe;

    //Category1_Stage1_Level6
    public string C1S1L6_answer = "555293";
    /// <summary>
    /// Of the per-level fields in this block, this class itself only uses C0S1L7_numbers,
    /// C0S1L8_totalnumber, C1S3L8_numbers, C1S3L9_totalnumber and the two answer strings; the rest
    /// are public state only.
    /// </summary>
    public int C1S1L6_countAnswer;

    //Category1_Stage2_Level2
    public int C1S2L2_countButton;

    //Category1_Stage2_Level4
    public int C1S2L4_countTurtle;

    //Category1_Stage3_Level2
    public int C1S3L2_countFrog;

    //Category1_Stage3_Level8
    public int[] C1S3L8_numbers;

    //Category1_Stage3_Level9
    public int C1S3L9_totalnumber;

    //Category1_Stage4_Level4
    public string C1S4L4_answer = "123456789";
    public int C1S4L4_countAnswer;

    //Category1_Stage5_Level5
    public int C1S5L5_countBox;

    //Category2_Stage0_Level00
    public int C2S0L00_count_snowman_body;

    //Category2_Stage0_Level01
    public int C2S0L01_count_snowman_head;

    //Category2_Stage0_Level02
    public int C2S0L02_count_snowman_other;

    //Category2_Stage0_Level07
    public int C2S0L07_count_btn_red;

    //Category2_Stage1_Level01
    public int C2S1L01_count_btn_penguin;

    //Category2_Stage1_Level02
    public int C2S1L02_count_btn;

    //Category2_Stage1_Level03
    public int C2S1L03_count_btn_penguin;

    //Category2_Stage1_Level06
    public int C2S1L06_count_btn_stick;

    //Category2_Stage2_Level011
    public int C2S2L011_count_btn_color;

    //Category2_Stage3_Level01
    public int C2S3L01_count_btn;

    //Category2_Stage3_Level02
    public int C2S3L02_count_btn;

    //Category2_Stage3_Level03
    public int C2S3L03_count_btn;

    //Category2_Stage3_Level04
    public int C2S3L04_count_btn;

    //Category2_Stage3_Level10
    public int C2S3L10_count_btn;

    //Category2_Stage3_Level12
    public int C2S3L12_count_btn;

    //Category2_Stage4_Level01
    public int C2S4L01_count_btn;

    //Category2_Stage4_Level04
    public int C2S4L04_count_btn_spell;

    //Category2_Stage4_Level07
    public int C2S4L07_count_btn;

    //Category2_Stage5_Level05
    public int C2S5L05_count_btn;

    //Category2_Stage5_Level10
    public int C2S5L10_count_btn;

    //Category2_Stage5_Level14
    public int C2S5L14_count_spell;

    /// <summary>
    /// Static access point assigned in Awake. If more than one instance awakes, the last one wins,
    /// and the reference is not cleared when the object is destroyed.
    /// </summary>
    public static GameConstrollerScript Instance { get; private set; }

    /// <summary>
    /// Subscriptions are paired with the removals in OnDisable, so the static native-popup events
    /// stop calling into this object once it is disabled or destroyed.
    /// </summary>
    void OnEnable()
    {
        AndroidRateUsPopUp.onRateUSPopupComplete += OnRateUSPopupComplete;
        AndroidDialog.onDialogPopupComplete += OnDialogPopupComplete;
        AndroidMessage.onMessagePopupComplete += OnMessagePopupComplete;
    }

    void OnDisable()
    {
        AndroidRateUsPopUp.onRateUSPopupComplete -= OnRateUSPopupComplete;
        AndroidDialog.onDialogPopupComplete -= OnDialogPopupComplete;
        AndroidMessage.onMessagePopupComplete -= OnMessagePopupComplete;
    }

    /// <summary>
    /// Only logs which rate button was pressed; no game state changes.
    /// </summary>
    void OnRateUSPopupComplete(MessageState state)
    {
        switch (state)
        {
            case MessageState.RATED:
                Debug.Log("Rate Button pressed");
                break;
            case MessageState.REMIND:
                Debug.Log("Remind Button pressed");
                break;
            case MessageState.DECLINED:
                Debug.Log("Declined Button pressed");
                break;
        }
    }

    /// <summary>
    /// Only YES does anything, and button_name, set just before the dialog opened, picks the
    /// action. Quit and play-again go through countToShowAds, which either shows a full-screen ad
    /// or raises isCloseAdsFullScreen at once; Update then acts on statusShowAds. btn_dap_an
    /// instead shows a reward video tagged ContinueGame, which Update turns into a guided replay
    /// once the video has finished.
    /// </summary>
    void OnDialogPopupComplete(MessageState state)
    {
        if (state == MessageState.YES)
        {
            switch (button_name)
            {
                case "btn_quit":
                    statusShowAds = "quit";
                    countToShowAds("Ads_FullScreen_QuitGame", AdsController._AdsControllerContainerData.full_back_to_menu_start, AdsController._AdsControllerContainerData.full_back_to_menu_loop, "QuitGame");
                    break;
                case "btn_play_again":
                    statusShowAds = "playagian";
                    countToShowAds("Ads_FullScreen_PlayAgain", AdsController._AdsControllerContainerData.full_replay_start, AdsController._AdsControllerContainerData.full_replay_loop, "PlayAgain");
                    break;
                case "btn_dap_an":
                    ads.ShowLoadAds("Video", "ContinueGame");
                    // Blocks UI input until the reward video reports closed, as seen in Update.
                    visiblePopup = true;
                    break;
                default:
                    break;
            }
        }
    }

    void OnMessagePopupComplete(MessageState state)
    {
    }

    /// <summary>
    /// The player's choice comes back through the onDialogPopupComplete event handled by
    /// OnDialogPopupComplete, not through a return value.
    /// </summary>
    void OnDialogPopUp(string title, string content, string ok, string cancle)
    {
        NativeDialog dialog = new NativeDialog(title, content, ok, cancle);
        dialog.init();
    }

    public void OnRatePopUp()
    {
        NativeRateUS rus = new NativeRateUS("Like this game?", "Please rate to support future updates!");
        rus.SetAppleId(appleId);
        rus.InitRateUS();
    }

    public void OnMessagePopUp()
    {
        // Used by nextCategory when the last category is finished.
        new NativeMessage(Contants.STR_ALL_GAME[14], Contants.STR_ALL_GAME[15]);
    }

    /// <summary>
    /// Resets every flag before Start, so a reloaded scene begins in GameState.IDLE with no popup.
    /// The two answer strings are assigned again because Unity serialization can replace a public
    /// field's initializer with a value saved in the scene.
    /// </summary>
    void Awake()
    {
        Instance = this;
        visiblePopup = false;
        isWatchVideo = false;
        statusShowAds = "";
        button_name = "";
        isAnswer = false;
        isActiveLevel = false;
        isNextStage = false;
        failByTimeOut = false;
        gameState = GameState.IDLE;
        C1S1L6_answer = "555293";
        C1S4L4_answer = "123456789";
    }

    // Use this for initialization
    void Start()
    {
        DG.Tweening.DOTween.Init();
        // GameObject.Find returns null when no such object exists, and the next line would then
        // throw, so the scene must contain PreLoadController.
        GameObject PreloadControllerObj = GameObject.Find("PreLoadController");
        cPreloadSc = PreloadControllerObj.GetComponent<PreloadControllerScript>();
        ads = PreloadControllerObj.GetComponent<AdsController>();
        ads.HideBanner(false);
        ads.HideBanner(true);
        // With neither reward provider enabled, the watch-video button gets a disabled-looking
        // sprite; loadAllDataSuccess switches it back to "xemngay_btn".
        if (!ads.enable_face_reward && !ads.enable_admob_reward)
        {
            BtnWatchVideo.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("xemngay_btn_disable");
        }

        // Stage and level restart at 0 on every load of this scene, while currentSelectCategory
        // and currentTime are kept as they were. For this reason nextCategory and replayAllGame
        // set those values before reloading.
        cPreloadSc.currentScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        cPreloadSc.currentSelectStage = 0;
        cPreloadSc.currentSelectLevel = 0;
        // The first level starts in IDLE, not in guide mode.
        playingGame(true, false);
        if (cPreloadSc.currentSelectCategory == 2)
        {
            GameObject.Find("Particle Snow").GetComponent<ParticleSystem>().Play();
        }
        cPreloadSc._GameStatus = GameStatus.INGAME;
    }

    // Update is called once per frame
    void Update()
    {
        // Handles a reward video that both completed and closed. Both flags are cleared here, so
        // the closed-only branch below does not also run for the same video. GetMoveHint slides
        // the watch-video screen away and then plays the bonus animation; ContinueGame, from the
        // btn_dap_an dialog, reopens the current level in guide mode.
        if (cPreloadSc.isRunAdsRewardVideoCompleted && cPreloadSc.isCloseAdsRewardVideo)
        {
            cPreloadSc.isRunAdsRewardVideoCompleted = false;
            cPreloadSc.isCloseAdsRewardVideo = false;
            switch (AdsController.STATUS_ADS)
            {
                case "GetMoveHint":
                    ScreenWatchVideo.transform.DOMoveY(10f, Contants.AnimationDuration).SetEase(Ease.InBounce).SetLoops(0, LoopType.Yoyo).OnComplete(() =>
                    {
                        runBonusHintToHint();
                    });
                    break;
                case "ContinueGame":
                    visiblePopup = false;
                    replayGameFromScreenFail(true);
                    break;
                default:
                    break;
            }
            AdsController.STATUS_ADS = "";
        }

        // Handles a video that was closed without completing, so no reward is given. The input
        // lock is dropped only for the ContinueGame path, and STATUS_ADS is left unchanged here.
        if (cPreloadSc.isCloseAdsRewardVideo)
        {
            cPreloadSc.isCloseAdsRewardVideo = false;
            isWatchVideo = false;
            if (AdsController.STATUS_ADS == "ContinueGame")
            {
                visiblePopup = false;
            }
        }

        // Raised when a full-screen ad closes, and also directly by each path in this class that
        // skips an ad: countToShowAds, ShowFullScreenAds, nextStage and clickReplayGame in the
        // editor. This branch is therefore the one place where those flows continue.
        if (cPreloadSc.isCloseAdsFullScreen)
        {
            cPreloadSc.isCloseAdsFullScreen = false;
            visiblePopup = false;
            // A failed level shows the fail screen after the lose-ad step. Returning early skips
            // clearing STATUS_ADS and skips the next-stage check for this frame.
            if(gameState == GameState.Fail)
            {
                if(!audioWinAndFail[1].isPlaying)
                {
                    audioWinAndFail[1].Play();
                }
                turnOnOrOffScreenFail(true);
                setPositionYouAreHere();
                isNextStage = false;
                gameState = GameState.IDLE;
                return;
            }
            else
            {
                switch (AdsController.STATUS_ADS)
                {
                    // Here ContinueGame means the player paid hints on the fail screen through
                    // clickContinueGame. This differs from the reward-video ContinueGame above,
                    // which replays the level in guide mode.
                    case "ContinueGame":
                        continueGame();
                        break;
                    default:
                        switch (statusShowAds)
                        {
                            case "quit":
                                goToMenu();
                                break;
                            case "playagian":
                                // Play again restarts the category from stage 0, level 0, with the
                                // clock at zero.
                                cPreloadSc.currentTime = 0;
                                cPreloadSc.currentSelectLevel = 0;
                                cPreloadSc.currentSelectStage = 0;
                                replayGameFromScreenFail(false);
                                break;
                            default:
                                break;
                        }

                        statusShowAds = "";
                        button_name = "";
                        break;
                }
            }

            AdsController.STATUS_ADS = "";
            // nextStage arrives here with STATUS_ADS "NextStage", which falls to the default case
            // and, with statusShowAds empty, does nothing. This check then starts the next stage.
            // playingGame runs before isNextStage is cleared so that it can show reward_2_star.
            if (isNextStage)
            {
                playingGame(true, false);
                isNextStage = false;
            }
        }

        if (isAnswer)
        {
            isAnswer = false;
            // Started by name, so StopAllCoroutines can stop it like any other coroutine of this
            // component.
            StartCoroutine("waitTimeToResult");
        }

        if (visiblePopup)
        {
            MainCamera.GetComponent<tk2dUICamera>().enabled = false;
        }
        else
        {
            MainCamera.GetComponent<tk2dUICamera>().enabled = true;
        }
    }

    /// <summary>
    /// Resumes after a zero-second wait. StopAllCoroutines halts the elapsed-time counter and any
    /// pending level timer so that no second result arrives; the rest of this coroutine still runs
    /// because nothing below it yields. The level's screen is turned off before the level index
    /// changes, so the node of the finished level is the one deactivated.
    /// </summary>
    IEnumerator waitTimeToResult()
    {
        yield return new WaitForSeconds(0f);
        StopAllCoroutines();
        turnOnOrOffScreenGamePlay(false);
        if (gameState == GameState.True)
        {
            // Worked case: in a stage with 10 questions, passing level index 9 makes the index 10,
            // and checkLevelCompleted sees 10 >= 10 and calls nextStage.
            cPreloadSc.currentSelectLevel++;
            checkLevelCompleted();
            // After a win, isWin is already false again, so playingGame is called but returns
            // early because ScreenSuccess is active. After nextStage, the next level waits for
            // Update instead.
            if (!isNextStage && !isWin)
            {
                playingGame(true, false);
            }
        }
        else
        {
            // A normal failure counts toward the lose ad, and the fail screen follows in Update. A
            // timed-out failure opens the slow-hand popup first.
            if (!failByTimeOut)
            {
                countToShowAds("Ads_FullScreen_Lose", AdsController._AdsControllerContainerData.full_answer_fail_start, AdsController._AdsControllerContainerData.full_answer_fail_loop, "Lose");
            }
            else
            {
                showPopupSlowHand();
            }
        }
    }

    /// <summary>
    /// Opens only when no other popup is showing; in that case nothing counts toward the lose ad
    /// until hidePopupSlowHand runs.
    /// </summary>
    void showPopupSlowHand()
    {
        if (visiblePopup == false)
        {
            ScreenSlowHand.SetActive(true);
            visiblePopup = true;
            ScreenSlowHand.SetActive(true);
        }
    }

    /// <summary>
    /// Closing the popup counts toward the lose ad like a normal failure. Because gameState is
    /// still Fail, Update then opens the fail screen.
    /// </summary>
    void hidePopupSlowHand()
    {
        if (visiblePopup == true)
        {
            ScreenSlowHand.SetActive(false);
            visiblePopup = false;
            ScreenSlowHand.SetActive(false);
            countToShowAds("Ads_FullScreen_Lose", AdsController._AdsControllerContainerData.full_answer_fail_start, AdsController._AdsControllerContainerData.full_answer_fail_loop, "Lose");
        }
    }

    /// <summary>
    /// Plays the reward animation after a hint video. A bonus icon is spawned under AnchorCenter
    /// and its first child spins without end. After a delay of one AnimationDuration, the icon
    /// shrinks to 0.1 scale while it moves onto the hint star. On completion the icon is destroyed,
    /// the input lock and the video guard are released, a particle burst appears at the same spot,
    /// and the hint counter text is refreshed. The hint count itself is not changed here.
    /// </summary>
    void runBonusHintToHint()
    {
        GameObject BhObj = Instantiate(BonusHintObj, Vector3.zero, Quaternion.identity);
        BhObj.transform.SetParent(GameObject.Find("AnchorCenter").transform, false);
        BhObj.transform.GetChild(0).gameObject.transform
            .DOLocalRotate(Vector3.forward * 359f, 2f, RotateMode.WorldAxisAdd)
            .SetLoops(-1, LoopType.Incremental);
        BhObj.transform.localPosition = new Vector3(0, 0, 10);
        BhObj.transform.localScale = Vector3.one;
        Transform starAddPos = HintStar.transform;
        Transform starAddChild = HintStar.transform.GetChild(0).gameObject.transform;
        // The target is HintStar's local position plus its first child's local position, so the
        // icon lands on the star only if both positions are in the same space as AnchorCenter's
        // children.
        Vector3 pos = starAddPos.localPosition + starAddChild.localPosition;
        DG.Tweening.Sequence tweener = DOTween.Sequence();
        tweener.Append(BhObj.transform.DOScale(0.1f, Contants.AnimationDuration));
        tweener.Join(BhObj.transform.DOLocalMove(pos, Contants.AnimationDuration));
        tweener.OnComplete(() =>
        {
            Destroy(BhObj);
            isWatchVideo = false;
            visiblePopup = false;
            GameObject par = Instantiate(particle, pos, Quaternion.identity);
            par.transform.SetParent(GameObject.Find("AnchorCenter").transform, false);
            par.transform.localPosition = new Vector3(pos.x, pos.y, 10);
            StartCoroutine(destroyParticleWhenComplete(par));
            tx_totalHint.GetComponent<TextMesh>().text = cPreloadSc.data.currentHint.ToString();
        });
        tweener.SetDelay(Contants.AnimationDuration);
        tweener.Play();
    }

    /// <summary>
    /// Leaves the particle on screen for two seconds before removing it.
    /// </summary>
    IEnumerator destroyParticleWhenComplete( GameObject par )
    {
        yield return new WaitForSeconds(2f);
        Destroy(par);
    }

    void showScreenWin()
    {
        isWin = true;
        activeScreenWin();
    }

    /// <summary>
    /// Reads the finishing time back from the timer text. A category's best score is replaced when
    /// none is stored yet (0) or when the new time is lower, so lower is better: a stored 95.3 and
    /// a new 88.0 keep 88.0. The leaderboard receives the best score cast to long, which drops the
    /// fraction, for example 95.9 becomes 95. This is the only place in this class that saves data.
    /// </summary>
    void activeScreenWin()
    {
        if (!audioWinAndFail[0].isPlaying)
        {
            audioWinAndFail[0].Play();
        }
        parentAllOfTransform.Find("ScreenSuccess").gameObject.SetActive(true);
        float time = float.Parse(tx_time.GetComponent<Text>().text);
        tx_win.GetComponent<TextMesh>().text = Contants.STR_ALL_GAME[11] + tx_time.GetComponent<Text>().text + Contants.STR_ALL_GAME[12] + Contants.STR_ALL_GAME[13];
        if (cPreloadSc.data.score[cPreloadSc.currentSelectCategory] == 0 || cPreloadSc.data.score[cPreloadSc.currentSelectCategory] > time)
        {
            cPreloadSc.data.score[cPreloadSc.currentSelectCategory] = time;
        }
        cPreloadSc.data.currentCategoryParent++;
        cPreloadSc.data.Save();
        LbManager.ReportScore((long)cPreloadSc.data.score[cPreloadSc.currentSelectCategory], Contants.LEADERBOAD_ID[cPreloadSc.currentSelectCategory]);
        isWin = false;
    }

    /// <summary>
    /// Announces 200 hints, but the 200 are only added when the slide in hidePopupHaveStar
    /// finishes.
    /// </summary>
    void showPopupHaveStar()
    {
        PopupHaveStarFromCountTime.transform.GetChild(1).gameObject.GetComponent<TextMesh>().text = Contants.STR_ALL_GAME[23] + "200";
        visiblePopup = true;
        PopupHaveStarFromCountTime.transform.DOMoveY(0f, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo);
    }

    void hidePopupHaveStar()
    {
        PopupHaveStarFromCountTime.transform.DOMoveY(10f, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo).OnComplete(() =>
        {
            cPreloadSc.data.currentHint += 200;
            visiblePopup = false;
        });
    }

    /// <summary>
    /// Reloads the Game scene from the first stage with a zero clock and keeps the current
    /// category.
    /// </summary>
    void replayAllGame()
    {
        cPreloadSc.currentSelectLevel = 0;
        cPreloadSc.currentSelectStage = 0;
        cPreloadSc.currentTime = 0;
        cPreloadSc.loadSceneByName("Game");
    }

    /// <summary>
    /// Moves to the next category with a fresh clock. Past the last category the index is clamped
    /// back and a message is shown instead of loading: with TOTAL_CATEGORY at 3, finishing category
    /// 2 makes the index 3, which is set back to 2.
    /// </summary>
    void nextCategory()
    {
        cPreloadSc.currentSelectCategory++;
        cPreloadSc.currentSelectLevel = 0;
        cPreloadSc.currentSelectStage = 0;
        cPreloadSc.currentTime = 0;
        if (cPreloadSc.currentSelectCategory >= Contants.TOTAL_CATEGORY)
        {
            cPreloadSc.currentSelectCategory = Contants.TOTAL_CATEGORY - 1;
            OnMessagePopUp();
        }
        else
        {
            cPreloadSc.loadSceneByName("Game");
        }
    }

    void goToMenu()
    {
        cPreloadSc.loadSceneByName("Menu");
    }

    /// <summary>
    /// Refreshes the prices every time the screen toggles. In stage 0 the answer button costs
    /// nothing and is labelled "Ads", which makes clickResultGame go through a reward video. Later
    /// stages charge STAR_ANSWER. Continuing costs STAR_CONTINUE for the current category and
    /// stage.
    /// </summary>
    void turnOnOrOffScreenFail(bool isOn)
    {
        parentAllOfTransform.Find("ScreenFail").gameObject.SetActive(isOn);
        tx_totalHint.GetComponent<TextMesh>().text = cPreloadSc.data.currentHint.ToString();
        if (cPreloadSc.currentSelectStage == 0)
        {
            Sf_result_payhint = 0;
            Sf_button_resuld_text.text = "Ads";
        }
        else
        {
            Sf_result_payhint = Contants.STAR_ANSWER[cPreloadSc.currentSelectCategory, cPreloadSc.currentSelectStage];
            Sf_button_resuld_text.text = Sf_result_payhint.ToString();
        }

        Sf_continue_payhint = Contants.STAR_CONTINUE[cPreloadSc.currentSelectCategory, cPreloadSc.currentSelectStage];
        Sf_button_continue_text.text = Sf_continue_payhint.ToString();

        // The event name uses 1-based numbers, so category 0, stage 2, level 4 logs
        // "Chet_Category1_Stage3_Level5". It is logged on every call, including when
        // replayGameFromScreenFail hides the screen.
        string logEventNon = "Chet_Category" + (cPreloadSc.currentSelectCategory + 1) + "_Stage" + (cPreloadSc.currentSelectStage + 1) + "_Level" + (cPreloadSc.currentSelectLevel + 1);
        LogEvent.instance.LogEventNon(logEventNon);
    }

    /// <summary>
    /// Places the progress marker on the fail screen. The span between this stage's x and the next
    /// stage's x is split evenly among the stage's questions, and the marker moves one share per
    /// level. Example: a stage that starts at -2 and ends at 1 with 10 questions gives a share of
    /// 0.3, so at level 4 the marker sits at -2 + 1.2 = -0.8. LIST_POSX_YAH_FAIL needs an entry for
    /// stage + 1. An unknown path leaves the whole span as one share.
    /// </summary>
    void setPositionYouAreHere()
    {
        float levelWidth = (Contants.LIST_POSX_YAH_FAIL[cPreloadSc.currentSelectStage + 1] - Contants.LIST_POSX_YAH_FAIL[cPreloadSc.currentSelectStage]);
        switch (pathCategoryAndStageGame)
        {
            case "ScreenGamePlay/Category0/Stage0":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE0.Length;
                break;
            case "ScreenGamePlay/Category0/Stage1":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE1.Length;
                break;
            case "ScreenGamePlay/Category0/Stage2":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE2.Length;
                break;
            case "ScreenGamePlay/Category0/Stage3":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE3.Length;
                break;
            case "ScreenGamePlay/Category0/Stage4":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE4.Length;
                break;
            case "ScreenGamePlay/Category0/Stage5":
                levelWidth = levelWidth / Contants.VN_CATEGORY0_STAGE5.Length;
                break;
            case "ScreenGamePlay/Category1/Stage0":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE0.Length;
                break;
            case "ScreenGamePlay/Category1/Stage1":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE1.Length;
                break;
            case "ScreenGamePlay/Category1/Stage2":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE2.Length;
                break;
            case "ScreenGamePlay/Category1/Stage3":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE3.Length;
                break;
            case "ScreenGamePlay/Category1/Stage4":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE4.Length;
                break;
            case "ScreenGamePlay/Category1/Stage5":
                levelWidth = levelWidth / Contants.VN_CATEGORY1_STAGE5.Length;
                break;
            case "ScreenGamePlay/Category2/Stage0":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE0.Length;
                break;
            case "ScreenGamePlay/Category2/Stage1":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE1.Length;
                break;
            case "ScreenGamePlay/Category2/Stage2":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE2.Length;
                break;
            case "ScreenGamePlay/Category2/Stage3":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE3.Length;
                break;
            case "ScreenGamePlay/Category2/Stage4":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE4.Length;
                break;
            case "ScreenGamePlay/Category2/Stage5":
                levelWidth = levelWidth / Contants.VN_CATEGORY2_STAGE5.Length;
                break;
            default:
                break;
        }
        // Only y is kept from the old position; assigning a Vector2 to localPosition sets z to 0.
        Vector2 posYAH = (Vector2.up * Sf_you_are_here.localPosition.y) + (Vector2.right * (Contants.LIST_POSX_YAH_FAIL[cPreloadSc.currentSelectStage] + (levelWidth * cPreloadSc.currentSelectLevel)));
        Sf_you_are_here.localPosition = posYAH;
    }

    /// <summary>
    /// In the editor, quitting goes straight to the menu. On a device, a confirm dialog opens, and
    /// its YES runs the quit ad step in OnDialogPopupComplete.
    /// </summary>
    public void quitGame()
    {
        if (Application.isEditor)
        {
            goToMenu();
        }
        else
        {
            button_name = "btn_quit";
            OnDialogPopUp(Contants.STR_ALL_GAME[7], Contants.STR_ALL_GAME[8], Contants.STR_ALL_GAME[9], Contants.STR_ALL_GAME[10]);
        }
    }

    /// <summary>
    /// Continuing costs Sf_continue_payhint hints; without enough hints, the watch-video screen
    /// opens instead. With enough, the charge is taken only after the full-screen ad step, because
    /// countToShowAds tags that step ContinueGame and Update's full-screen branch then calls
    /// continueGame.
    /// </summary>
    void clickContinueGame()
    {
        if (Sf_continue_payhint > cPreloadSc.data.currentHint)
        {
            showScreenWatchVideo();
        }
        else
        {
            countToShowAds("Ads_FullScreen_Continue_Game", AdsController._AdsControllerContainerData.full_continue_game_start, AdsController._AdsControllerContainerData.full_continue_game_loop, "ContinueGame");
        }
    }

    /// <summary>
    /// Restarts the current stage from its first level without the guide. The elapsed time keeps
    /// running from where it stopped.
    /// </summary>
    void continueGame()
    {
        cPreloadSc.data.currentHint -= Sf_continue_payhint;
        cPreloadSc.currentSelectLevel = 0;
        replayGameFromScreenFail(false);
    }

    /// <summary>
    /// Shows the current level again in guide mode. In the editor this is free. On a device with
    /// enough hints, a nonzero price is paid at once. A zero price (stage 0) needs a connection,
    /// loaded ad data and an AdMob reward provider, and then a confirm dialog whose YES plays a
    /// reward video. Each message or dialog branch returns before replaying.
    /// </summary>
    void clickResultGame()
    {
        if (!Application.isEditor)
        {
            if (Sf_result_payhint > cPreloadSc.data.currentHint)
            {
                showScreenWatchVideo();
            }
            else
            {
                if (Sf_result_payhint == 0)
                {
                    if(Application.internetReachability == NetworkReachability.NotReachable)
                    {
                        new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[1]);
                        return;
                    }
                    else
                    {
                        if (!ads.isLoadDataAdsSuccess)
                        {
                            // When ad data is not loaded yet, the flow stops here with input
                            // locked. loadAllDataSuccess picks it up again because button_name is
                            // btn_dap_an.
                            button_name = "btn_dap_an";
                            cPreloadSc.loadAds();
                            visiblePopup = true;
                            return;
                        }
                        else
                        {
                            if (!ads.enable_admob_reward)
                            {
                                new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
                                return;
                            }
                            else
                            {
                                button_name = "btn_dap_an";
                                OnDialogPopUp(Contants.STR_ALL_GAME[16], Contants.STR_ALL_GAME[25], Contants.STR_ALL_GAME[26], Contants.STR_ALL_GAME[27]);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    cPreloadSc.data.currentHint -= Sf_result_payhint;
                }

                replayGameFromScreenFail(true);
            }
        }
        else
        {
            replayGameFromScreenFail(true);
        }
    }

    /// <summary>
    /// Carries on after ad data has loaded, with button_name selecting the branch. For btn_dap_an
    /// it unlocks input and reopens the answer-by-video dialog. Otherwise it starts the hint reward
    /// video directly. Either branch first requires a Facebook or AdMob reward provider and shows a
    /// message without one. It also restores the normal watch-video sprite.
    /// </summary>
    public void loadAllDataSuccess()
    {
        if (button_name.Equals("btn_dap_an"))
        {
            visiblePopup = false;
            if (!ads.enable_face_reward && !ads.enable_admob_reward)
            {
                new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
                return;
            }
            else
            {
                BtnWatchVideo.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("xemngay_btn");
                OnDialogPopUp(Contants.STR_ALL_GAME[16], Contants.STR_ALL_GAME[25], Contants.STR_ALL_GAME[26], Contants.STR_ALL_GAME[27]);
            }
        }
        else
        {
            if (!ads.enable_face_reward && !ads.enable_admob_reward)
            {
                new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
                return;
            }
            else
            {
                BtnWatchVideo.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("xemngay_btn");
                isWatchVideo = true;
                ads.ShowLoadAds("Video", "GetMoveHint");
            }
        }
    }

    /// <summary>
    /// On a device, play-again waits for the confirm dialog. In the editor it fakes a closed
    /// full-screen ad, and Update then runs the play-again reset directly.
    /// </summary>
    void clickReplayGame()
    {
        button_name = "btn_play_again";
        if (!Application.isEditor)
        {
            OnDialogPopUp(Contants.STR_ALL_GAME[3], Contants.STR_ALL_GAME[4], Contants.STR_ALL_GAME[5], Contants.STR_ALL_GAME[6]);
        }
        else
        {
            cPreloadSc.isCloseAdsFullScreen = true;
            statusShowAds = "playagian";
        }
    }

    /// <summary>
    /// The fail screen is hidden before the level is rebuilt; isGuide chooses guide text (true) or
    /// normal play (false).
    /// </summary>
    void replayGameFromScreenFail(bool isGuide)
    {
        turnOnOrOffScreenFail(false);
        playingGame(true, isGuide);
    }

    /// <summary>
    /// Starts the current level. It resets the per-level flags, picks guide mode or normal mode,
    /// rebuilds the gameplay screen and question, and restarts the clock.
    /// </summary>
    void playingGame(bool isOn, bool isGuide)
    {
        isWatchVideo = false;
        isAnswer = false;
        isActiveLevel = false;
        if (isGuide)
        {
            gameState = GameState.Guide;
        }
        else
        {
            gameState = GameState.IDLE;
        }

        // Once the win screen is up, no further level starts, but the flags above have already
        // been reset.
        if (parentAllOfTransform.Find("ScreenSuccess").gameObject.activeSelf)
        {
            return;
        }
        // The question and timer texts are hidden while the level's screen and text are rebuilt,
        // then shown again.
        tx_question.SetActive(false);
        tx_time.SetActive(false);
        turnOnOrOffScreenGamePlay(isOn);
        activeGame();
        // activeTime starts on every call; the previous one was stopped by StopAllCoroutines in
        // waitTimeToResult. currentTime is not reset here, so time adds up across all levels and
        // stages of a run, including after continuing from the fail screen.
        StartCoroutine("activeTime");
        tx_question.SetActive(true);
        tx_time.SetActive(true);

        // reward_2_star is opaque only on the first level after nextStage and transparent
        // otherwise; it is skipped when the scene has no such object.
        GameObject reward_2_star = GameObject.Find("reward_2_star");
        if (reward_2_star != null)
        {
            if (isNextStage)
            {
                reward_2_star.GetComponent<tk2dSprite>().color = Color.white;
            }
            else
            {
                reward_2_star.GetComponent<tk2dSprite>().color = Color.clear;
            }
        }
    }

    /// <summary>
    /// Toggles each node on the path ScreenGamePlay, CategoryN, StageM, LevelK for the current
    /// indices. Transform.Find returns null for a missing node, which would throw here, so every
    /// level index a stage can reach needs a matching child. Turning off also deactivates the
    /// ScreenGamePlay root; the next turn-on reactivates only the new level under its stage.
    /// </summary>
    void turnOnOrOffScreenGamePlay(bool isOn)
    {
        string pathScreenGP = "ScreenGamePlay";
        parentAllOfTransform.Find(pathScreenGP).gameObject.SetActive(isOn);
        pathScreenGP = "ScreenGamePlay/Category" + cPreloadSc.currentSelectCategory;
        parentAllOfTransform.Find(pathScreenGP).gameObject.SetActive(isOn);
        pathScreenGP = "ScreenGamePlay/Category" + cPreloadSc.currentSelectCategory + "/Stage" + cPreloadSc.currentSelectStage;
        parentAllOfTransform.Find(pathScreenGP).gameObject.SetActive(isOn);
        // Saved before the level is appended, so it names the stage only.
        pathCategoryAndStageGame = pathScreenGP;
        pathScreenGP = "ScreenGamePlay/Category" + cPreloadSc.currentSelectCategory + "/Stage" + cPreloadSc.currentSelectStage + "/Level" + cPreloadSc.currentSelectLevel;
        parentAllOfTransform.Find(pathScreenGP).gameObject.SetActive(isOn);
        if (isOn)
        {
            // Logged only when turning on, with 1-based numbers.
            string logEventNon = "Category" + (cPreloadSc.currentSelectCategory + 1) + "_Stage" + (cPreloadSc.currentSelectStage + 1) + "_Level" + (cPreloadSc.currentSelectLevel + 1);
            LogEvent.instance.LogEventNon(logEventNon);
        }
    }

    /// <summary>
    /// Called after the level index has been incremented. Once the index reaches the stage's
    /// question count, Stage5 of each category shows the win screen, and every other stage calls
    /// nextStage. An unknown path does nothing.
    /// </summary>
    void checkLevelCompleted()
    {
        switch (pathCategoryAndStageGame)
        {
            case "ScreenGamePlay/Category0/Stage0":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE0.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category0/Stage1":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE1.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category0/Stage2":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE2.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category0/Stage3":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE3.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category0/Stage4":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE4.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category0/Stage5":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY0_STAGE5.Length)
                {
                    showScreenWin();
                }
                break;
            case "ScreenGamePlay/Category1/Stage0":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE0.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category1/Stage1":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE1.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category1/Stage2":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE2.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category1/Stage3":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE3.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category1/Stage4":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE4.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category1/Stage5":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY1_STAGE5.Length)
                {
                    showScreenWin();
                }
                break;
            case "ScreenGamePlay/Category2/Stage0":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE0.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category2/Stage1":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE1.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category2/Stage2":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE2.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category2/Stage3":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE3.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category2/Stage4":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE4.Length)
                {
                    nextStage();
                }
                break;
            case "ScreenGamePlay/Category2/Stage5":
                if (cPreloadSc.currentSelectLevel >= Contants.VN_CATEGORY2_STAGE5.Length)
                {
                    showScreenWin();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Gives 2 hints (not saved here), moves to level 0 of the next stage and fakes a closed
    /// full-screen ad. Update then starts the new stage on a later frame through isNextStage,
    /// without showing an ad.
    /// </summary>
    void nextStage()
    {
        if (!audioWinAndFail[0].isPlaying)
        {
            audioWinAndFail[0].Play();
        }
        cPreloadSc.currentSelectStage++;
        cPreloadSc.currentSelectLevel = 0;
        cPreloadSc.data.currentHint += 2;
        isNextStage = true;
        AdsController.STATUS_ADS = "NextStage";
        cPreloadSc.isCloseAdsFullScreen = true;
    }

    /// <summary>
    /// Adds 0.1 after each 0.1-second wait and shows one decimal, so 12.34 is shown as 12.3.
    /// WaitForSeconds can last longer than 0.1 s when frames are slow, so the value counts ticks
    /// rather than exact wall time. The loop would end only if currentTime went below zero.
    /// </summary>
    IEnumerator activeTime()
    {
        while (cPreloadSc.currentTime >= 0)
        {
            yield return new WaitForSeconds(0.1f);
            cPreloadSc.currentTime += 0.1f;
            tx_time.GetComponent<Text>().text = Math.Round(cPreloadSc.currentTime, 1).ToString("0.0");
        }
    }

    void activeGame()
    {
        // Cleared for each new level; only the stage cases below that fail by themselves raise it
        // again.
        failByTimeOut = false;
        RectTransform rt_question = tx_question.GetComponent<RectTransform>();
        tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_DEFFAULT);
        tx_time.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_DEFFAULT);
        BgScreenPlay.GetComponent<tk2dSprite>().SetSprite("up_bg");
        rt_question.anchoredPosition = Vector3.zero;
        rt_question.anchorMin = new Vector2(0.5f, 1);
        rt_question.anchorMax = new Vector2(0.5f, 1);
        rt_question.pivot = new Vector2(0.5f, 1);
        tx_question.GetComponent<Text>().alignment = TextAnchor.UpperCenter;

        // From stage 1 on, the first level centres its question 50 units below the middle instead
        // of at the top.
        if (cPreloadSc.currentSelectStage > 0)
        {
            if (cPreloadSc.currentSelectLevel == 0)
            {
                rt_question.anchorMin = new Vector2(0.5f, 0.5f);
                rt_question.anchorMax = new Vector2(0.5f, 0.5f);
                rt_question.pivot = new Vector2(0.5f, 0.5f);
                rt_question.anchoredPosition = Vector2.down * 50f;
                tx_question.GetComponent<Text>().alignment = TextAnchor.MiddleCenter;
            }
        }

        // Each stage case picks the question text: IDLE shows the normal text, and any other state
        // shows the guide text in the guide colour. The level index must fall inside both arrays.
        // Then come per-level extras. waitRandomTimeToPresent with True passes the level after a
        // random delay unless another result arrives first. With Fail, and outside guide mode
        // only, it fails the level and sets failByTimeOut so that the slow-hand popup appears
        // instead of the lose ad.
        switch (pathCategoryAndStageGame)
        {
            case "ScreenGamePlay/Category0/Stage0":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE0[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE0_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                break;
            case "ScreenGamePlay/Category0/Stage1":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE1[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE1_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                // Levels 7 and 8 are linked: level 7 draws three numbers and level 8 shows their
                // sum among random decoys.
                if (cPreloadSc.currentSelectLevel == 7)
                {
                    StartCoroutine("initC0S1L7");
                }
                else if (cPreloadSc.currentSelectLevel == 8)
                {
                    initC0S1L8();
                }
                break;
            case "ScreenGamePlay/Category0/Stage2":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE2[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE2_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 4)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category0/Stage3":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE3[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE3_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                // The self-failing levels check IDLE, so in guide mode they do not fail by
                // themselves.
                if (cPreloadSc.currentSelectLevel == 3)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.Fail));
                    }
                }
                if (cPreloadSc.currentSelectLevel == 4)
                {
                    StartCoroutine(waitRandomTimeToPresent(3f, 5f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category0/Stage4":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE4[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE4_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 6)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                if (cPreloadSc.currentSelectLevel == 9)
                {
                    StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category0/Stage5":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE5[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY0_STAGE5_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 4)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                if (cPreloadSc.currentSelectLevel == 7)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.Fail));
                    }
                }
                break;
            case "ScreenGamePlay/Category1/Stage0":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE0[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE0_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 7)
                {
                    // These levels switch to the grey background and the COLOR_CHALLENGE_LIE text
                    // colour; activeGame restores the defaults at the start of the next level.
                    BgScreenPlay.GetComponent<tk2dSprite>().SetSprite("grey_bg");
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    tx_time.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    StartCoroutine(waitRandomTimeToPresent(10f, 15f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category1/Stage1":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE1[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE1_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 8)
                {
                    StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.True));
                }

                if (cPreloadSc.currentSelectLevel == 10)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }

                if (cPreloadSc.currentSelectLevel == 11)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.Fail));
                    }
                }
                if (cPreloadSc.currentSelectLevel == 12)
                {
                    BgScreenPlay.GetComponent<tk2dSprite>().SetSprite("grey_bg");
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    tx_time.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                }
                break;
            case "ScreenGamePlay/Category1/Stage2":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE2[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE2_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 7)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category1/Stage3":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE3[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE3_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 2)
                {
                    BgScreenPlay.GetComponent<tk2dSprite>().SetSprite("grey_bg");
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    tx_time.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                }
                // Levels 3 to 6 all fail after 1 to 2 seconds in normal play.
                if (cPreloadSc.currentSelectLevel >= 3 && cPreloadSc.currentSelectLevel <= 6)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.Fail));
                    }
                }
                // Levels 8 and 9 are linked the same way as Category0 Stage1's levels 7 and 8, but
                // with a product instead of a sum.
                if (cPreloadSc.currentSelectLevel == 8)
                {
                    StartCoroutine("initC1S3L8");
                }
                if (cPreloadSc.currentSelectLevel == 9)
                {
                    initC1S3L9();
                }
                if (cPreloadSc.currentSelectLevel == 16)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(1f, 2f, GameState.Fail));
                    }
                }
                if (cPreloadSc.currentSelectLevel == 15)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category1/Stage4":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE4[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE4_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 1)
                {
                    BgScreenPlay.GetComponent<tk2dSprite>().SetSprite("grey_bg");
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    tx_time.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_LIE);
                    StartCoroutine(waitRandomTimeToPresent(10f, 15f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category1/Stage5":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE5[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY1_STAGE5_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 2)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                if (cPreloadSc.currentSelectLevel == 4)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category2/Stage0":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE0[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE0_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 4)
                {
                    StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category2/Stage1":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE1[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE1_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                break;
            case "ScreenGamePlay/Category2/Stage2":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE2[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE2_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 3)
                {
                    StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category2/Stage3":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE3[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE3_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 5)
                {
                    if (gameState == GameState.IDLE)
                    {
                        failByTimeOut = true;
                        StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.Fail));
                    }
                }
                if (cPreloadSc.currentSelectLevel == 6)
                {
                    StartCoroutine(waitRandomTimeToPresent(5f, 7f, GameState.True));
                }
                if (cPreloadSc.currentSelectLevel == 8)
                {
                    StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category2/Stage4":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE4[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE4_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 3)
                {
                    StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.True));
                }
                break;
            case "ScreenGamePlay/Category2/Stage5":
                if (gameState == GameState.IDLE)
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE5[cPreloadSc.currentSelectLevel];
                }
                else
                {
                    tx_question.GetComponent<Text>().text = Contants.VN_CATEGORY2_STAGE5_GUIDE[cPreloadSc.currentSelectLevel];
                    tx_question.GetComponent<Text>().color = colorBox(Contants.COLOR_CHALLENGE_GUIDE);
                }
                if (cPreloadSc.currentSelectLevel == 1)
                {
                    StartCoroutine(waitRandomTimeToPresent(2f, 3f, GameState.True));
                }
                if (cPreloadSc.currentSelectLevel == 13)
                {
                    StartCoroutine(waitRandomTimeToPresent(10f, 15f, GameState.True));
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Gives each object tagged C1S3L8 a random whole number from 1 to 4, because the int overload
    /// excludes the upper bound. The numbers are kept in C1S3L8_numbers for level 9. The array has
    /// three slots, so a fourth tagged object would throw. After 2 to 3 seconds the level passes by
    /// itself.
    /// </summary>
    IEnumerator initC1S3L8()
    {
        GameObject[] C1S3L8_objs = GameObject.FindGameObjectsWithTag("C1S3L8");
        int randomInList = 0;
        int count = 0;
        C1S3L8_numbers = new int[3];
        foreach (GameObject obj in C1S3L8_objs)
        {
            randomInList = UnityEngine.Random.Range(1, 5);
            C1S3L8_numbers[count] = randomInList;
            obj.GetComponent<Text>().text = randomInList.ToString();
            count++;
        }

        yield return new WaitForSeconds(UnityEngine.Random.Range(2f, 3f));
        gameState = GameState.True;
        isAnswer = true;
    }

    /// <summary>
    /// Fills the text child of each object tagged C1S3L9 with a random number from 0 to 99. It then
    /// overwrites one of them, chosen among indices 0 to 3, with the product of level 8's numbers:
    /// 2, 3 and 4 give 24. With fewer than four tagged objects the chosen index can be missed, and
    /// then no product is shown. C1S3L8_numbers must already be filled; a null array throws.
    /// </summary>
    void initC1S3L9()
    {
        int from = 0;
        int to = 100;
        int randIndexTotalNumber = UnityEngine.Random.Range(0, 4);
        int randNum = 0;
        GameObject[] C1S3L9_objs = GameObject.FindGameObjectsWithTag("C1S3L9");
        int count = 0;
        foreach (GameObject obj in C1S3L9_objs)
        {
            randNum = UnityEngine.Random.Range(from, to);
            obj.transform.GetChild(0).gameObject.GetComponent<Text>().text = randNum.ToString();
            if (count == randIndexTotalNumber)
            {
                C1S3L9_totalnumber = C1S3L8_numbers[0] * C1S3L8_numbers[1] * C1S3L8_numbers[2];
                C1S3L9_objs[randIndexTotalNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text = C1S3L9_totalnumber.ToString();
            }
            count++;
        }
    }

    /// <summary>
    /// Same pattern as initC1S3L9, but the chosen index is 0 to 2 and the shown value is the sum of
    /// level 7's numbers: 5, 12 and 30 give 47. C0S1L7_numbers must already be filled.
    /// </summary>
    void initC0S1L8()
    {
        int from = 0;
        int to = 100;
        int randIndexTotalNumber = UnityEngine.Random.Range(0, 3);
        int randNum = 0;
        GameObject[] C0S1L8_objs = GameObject.FindGameObjectsWithTag("C0S1L8");
        int count = 0;
        foreach (GameObject obj in C0S1L8_objs)
        {
            randNum = UnityEngine.Random.Range(from, to);
            obj.transform.GetChild(0).gameObject.GetComponent<Text>().text = randNum.ToString();
            if (count == randIndexTotalNumber)
            {
                C0S1L8_totalnumber = C0S1L7_numbers[0] + C0S1L7_numbers[1] + C0S1L7_numbers[2];
                C0S1L8_objs[randIndexTotalNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text = C0S1L8_totalnumber.ToString();
            }
            count++;
        }
    }

    /// <summary>
    /// Draws whole numbers from 0 to 32 for up to three objects tagged C0S1L7 and keeps them for
    /// level 8. The level passes by itself after 2 to 3 seconds.
    /// </summary>
    IEnumerator initC0S1L7()
    {
        GameObject[] C0S1L7_objs = GameObject.FindGameObjectsWithTag("C0S1L7");
        int randomInList = 0;
        int count = 0;
        C0S1L7_numbers = new int[3];
        foreach (GameObject obj in C0S1L7_objs)
        {
            randomInList = UnityEngine.Random.Range(0, 33);
            C0S1L7_numbers[count] = randomInList;
            obj.GetComponent<Text>().text = randomInList.ToString();
            count++;
        }

        yield return new WaitForSeconds(UnityEngine.Random.Range(2f, 3f));
        gameState = GameState.True;
        isAnswer = true;
    }

    /// <summary>
    /// The float overload of Random.Range includes both ends, so the delay is between min and max
    /// seconds. StopAllCoroutines in waitTimeToResult cancels the timer if another result comes
    /// first.
    /// </summary>
    IEnumerator waitRandomTimeToPresent(float min, float max, GameState pGameState)
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(min, max));
        gameState = pGameState;
        isAnswer = true;
    }

    /// <summary>
    /// The success flag of TryParseHtmlString is ignored, so an unparsable name still returns
    /// whatever the out parameter holds.
    /// </summary>
    Color colorBox(string name)
    {
        Color color;
        ColorUtility.TryParseHtmlString(name, out color);
        return color;
    }

    /// <summary>
    /// Acts only while a popup is flagged and the screen is at full scale. The input lock is
    /// released when the slide ends, not at once.
    /// </summary>
    public void hideScreenWatchVideo()
    {
        if (visiblePopup && ScreenWatchVideo.transform.localScale == Vector3.one)
        {
            ScreenWatchVideo.transform.DOMoveY(10f, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo).OnComplete(() =>
            {
                visiblePopup = false;
            });
        }
    }

    /// <summary>
    /// Opens only when no other popup is showing, and locks input before the slide starts.
    /// </summary>
    public void showScreenWatchVideo()
    {
        if (!visiblePopup)
        {
            visiblePopup = true;
            ScreenWatchVideo.transform.DOMoveY(0f, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo).OnComplete(() =>
            {

            });
        }
    }

    /// <summary>
    /// Starts the hint reward video. The watch-video screen closes first. Without a connection or a
    /// reward provider a message is shown. If ad data is not loaded, loading starts, input locks
    /// and loadAllDataSuccess continues later. isWatchVideo keeps repeated taps from requesting a
    /// second video.
    /// </summary>
    public void getHintFromVideo()
    {
        hideScreenWatchVideo();
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[1]);
            return;
        }
        if (!ads.isLoadDataAdsSuccess)
        {
            cPreloadSc.loadAds();
            visiblePopup = true;
            return;
        }
        if(!ads.enable_face_reward && !ads.enable_admob_reward)
        {
            new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
            return;
        }
        else
        {
            if (!isWatchVideo)
            {
                ads.ShowLoadAds("Video", "GetMoveHint");
                isWatchVideo = true;
            }
        }
    }

    /// <summary>
    /// Rations full-screen ads per key in cPreloadSc.DIC_KEY_VALUE, stored as "count,status". start
    /// is how many triggers pass before the first ad, and loop is the interval after it. With start
    /// only, one ad is shown, after which status is DONE and no more ads follow. With loop only, an
    /// ad is shown every loop-th trigger. With both, the first ad comes after start triggers and
    /// then every loop triggers. A skipped ad fakes a closed full-screen ad with msgAction, so
    /// Update continues the same way.
    /// </summary>
    void countToShowAds(string keyCount, int start, int loop, string msgAction)
    {
        // && binds tighter than ||, so the ad is skipped when both counts are zero or when the
        // device is offline.
        if(start == 0 && loop == 0 || Application.internetReachability == NetworkReachability.NotReachable)
        {
            AdsController.STATUS_ADS = msgAction;
            cPreloadSc.isCloseAdsFullScreen = true;
            return;
        }
        Dictionary<string, string> DIC_KEY_VALUE = cPreloadSc.DIC_KEY_VALUE;
        if (!DIC_KEY_VALUE.ContainsKey(keyCount))
        {
            // A key seen for the first time starts at count 1 in the START phase.
            DIC_KEY_VALUE.Add(keyCount, "1," + Contants.TEXT_ADS_START);
        }
        string[] splitS = DIC_KEY_VALUE[keyCount].Split(','); //[0] -> require , [1] -> status

        int require = int.Parse(splitS[0]);
        int resultCheck = 0;
        string status = splitS[1];
        int result = 0;
        if (start > 0 && loop == 0)
        {
            if (status.Equals(Contants.TEXT_ADS_DONE))
            {
                AdsController.STATUS_ADS = msgAction;
                cPreloadSc.isCloseAdsFullScreen = true;
                return;
            }
            result = 1;
            resultCheck = start;
            status = Contants.TEXT_ADS_START;
        }
        else if (start == 0 && loop > 0)
        {
            result = 2;
            resultCheck = loop;
            status = Contants.TEXT_ADS_LOOP;
        }
        else if (start > 0 && loop > 0)
        {
            result = 3;
            if (status.Equals(Contants.TEXT_ADS_START))
            {
                resultCheck = start;
                status = Contants.TEXT_ADS_START;
            }
            else
            {
                resultCheck = loop;
                status = Contants.TEXT_ADS_LOOP;
            }
        }

        // Worked case with start 3 and loop 2. Calls 1 and 2 find 1 and then 2 below 3 and store
        // "2,START" and "3,START". Call 3 shows an ad and stores "1,LOOP". Call 4 finds 1 < 2 and
        // stores "2,LOOP". Call 5 shows an ad, and so on every second call.
        if (require < resultCheck)
        {
            require += 1;
            result = -1;
        }
        else
        {
            // Showing an ad resets the count to 1 and moves the phase from START to DONE for
            // start-only keys, or to LOOP for the other two kinds.
            ShowFullScreenAds(msgAction);
            require = 1;
            switch (result)
            {
                case 1:
                    {
                        if (status.Equals(Contants.TEXT_ADS_START))
                        {
                            status = Contants.TEXT_ADS_DONE;
                        }
                        break;
                    }
                case 2:
                    {
                        if (status.Equals(Contants.TEXT_ADS_START))
                        {
                            status = Contants.TEXT_ADS_LOOP;
                        }
                        break;
                    }
                case 3:
                    {
                        if (status.Equals(Contants.TEXT_ADS_START))
                        {
                            status = Contants.TEXT_ADS_LOOP;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        // Written back on every call, so the count survives between triggers.
        DIC_KEY_VALUE[keyCount] = require + "," + status;
        cPreloadSc.DIC_KEY_VALUE = DIC_KEY_VALUE;

        // Only a counted skip fakes the close here; when an ad was shown, ShowFullScreenAds
        // handles the close or fakes it itself.
        if (result == -1)
        {
            AdsController.STATUS_ADS = msgAction;
            cPreloadSc.isCloseAdsFullScreen = true;
        }
    }

    /// <summary>
    /// Shows a full-screen ad on a device that has an AdMob or Facebook full-screen provider
    /// enabled, and locks input meanwhile. Otherwise, and always in the editor, it fakes a closed
    /// full-screen ad with msgAction so the flow goes on in Update.
    /// </summary>
    void ShowFullScreenAds(string msgAction)
    {
        if (!Application.isEditor && (ads.enable_admob_full || ads.enable_face_full))
        {
            visiblePopup = true;
            ads.ShowLoadAds("FullScreen", msgAction);
        }
        else
        {
            AdsController.STATUS_ADS = msgAction;
            cPreloadSc.isCloseAdsFullScreen = true;
        }
    }
}
