/*
 * Checks the flow of one game round through typed commands: right and wrong taps, the slow-hand
 * popup, hint prices for continuing and showing the answer, the replay and quit popups, video
 * hints and how many full-screen ads each action prints. Every test starts with Play.Game, so it
 * sees a fresh start with the first daily reward already taken. Results are read back through
 * Play.Preload, GameConstrollerScript.Instance and the texts on screen.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Counts non-overlapping occurrences of PART by how much the text shrinks when they are
    /// removed. For example, "ab ab x" with "ab" goes from 7 characters to 3, and (7 - 3) / 2 = 2.
    /// </summary>
    static int Count(string text, string part)
    {
        return (text.Length - text.Replace(part, "").Length) / part.Length;
    }

    [Fact]
    public void RightAnswerGoesToTheNextLevelWrongToTheFailScreen()
    {
        Play.Game(0);
        Assert.Equal("Chạm vào chiếc bánh xanh lá để tiếp tục", Play.Text("Tx_Challenge "));
        Play.Type("wait 1");
        // The timer is parsed with the invariant culture so the decimal point does not depend on
        // the machine's locale. After one second of play it must read between 1 and 2.
        Assert.InRange(float.Parse(Play.Text("Tx_Time"), System.Globalization.CultureInfo.InvariantCulture), 1f, 2f);

        Play.Type("tap btn_true", "wait 0.5");
        // A right tap moves the level index from 0 to 1, and the challenge text and button come
        // from level 1 of stage 0.
        Assert.Equal(1, Play.Preload.currentSelectLevel);
        Assert.Equal(Contants.VN_CATEGORY0_STAGE0[1], Play.Text("Tx_Challenge "));
        Assert.NotNull(GameObject.Find("ScreenGamePlay/Category0/Stage0/Level1/btn_true"));

        // A wrong tap replaces the play screen with the fail screen. On stage 0, continuing costs
        // "0" and the answer costs an ad rather than hints.
        Play.Type("tap btn_false", "wait 0.5");
        Assert.NotNull(GameObject.Find("ScreenFail"));
        Assert.Null(GameObject.Find("ScreenGamePlay"));
        Assert.Equal("0", Play.Text("Tx_ContinuePrice"));
        Assert.Equal("Ads", Play.Text("Tx_AnswerPrice"));
    }

    [Fact]
    public void AfterTheLastCategoryTheNextOneIsAMessage()
    {
        Play.Game(2);
        Assert.Contains("Bạn đã hoàn thành hết các màn chơi", Play.Type("send GameController nextCategory"));
        Assert.Equal(2, Play.Preload.currentSelectCategory);
    }

    [Fact]
    public void FailScreenPricesContinueAndShowTheAnswer()
    {
        Play.Game(0);
        // With stage 1 set before the wrong tap, the fail screen prices continuing at 10 hints and
        // the answer at 20.
        Play.Preload.currentSelectStage = 1;
        Play.Type("tap btn_false", "wait 0.5");
        Assert.Equal("10", Play.Text("Tx_ContinuePrice"));
        Assert.Equal("20", Play.Text("Tx_AnswerPrice"));

        // The 5 hints held after the first daily reward are too few to continue, so the fail
        // screen stays and the watch-video screen is brought to y 0.
        Play.Type("send GameController clickContinueGame", "wait 0.5");
        Assert.NotNull(GameObject.Find("ScreenFail"));
        Assert.Equal(0f, GameObject.Find("ScreenWatchVideo").transform.position.y);

        // With 100 hints, continuing takes 10, leaving 90. The fail screen closes and stage 1
        // restarts at level 0.
        Play.Preload.data.currentHint = 100;
        Play.Type("send GameController clickContinueGame", "wait 0.5");
        Assert.Equal(90, Play.Preload.data.currentHint);
        Assert.Null(GameObject.Find("ScreenFail"));
        Assert.Equal(Contants.VN_CATEGORY0_STAGE1[0], Play.Text("Tx_Challenge "));

        // A second fail followed by showing the answer takes 20 more, going from 90 to 70, and
        // shows the stage's guide text in the Guide state.
        Play.Type("tap btn_false", "wait 0.5", "send GameController clickResultGame", "wait 0.5");
        Assert.Equal(70, Play.Preload.data.currentHint);
        Assert.Equal(Contants.VN_CATEGORY0_STAGE1_GUIDE[0], Play.Text("Tx_Challenge "));
        Assert.Equal(GameState.Guide, GameConstrollerScript.Instance.gameState);
    }

    [Fact]
    public void AnswerOfTheFirstStageIsAVideo()
    {
        Play.Game(0);
        // Offline, asking for the answer opens a connection popup. Once online, the ad loads, a
        // popup asks the player to watch it to the end, and YES plays it before the guide appears.
        Play.Type("tap btn_false", "wait 0.5", "net off");
        Assert.Contains("Kết nối wifi hoặc 3G", Play.Type("send GameController clickResultGame"));
        Play.Type("answer YES", "net on");
        string printed = Play.Type("send GameController clickResultGame");
        Assert.Contains("Ads: data loaded", printed);
        Assert.Contains("Xem hết quảng cáo để biết đáp án nhé", printed);
        Assert.Contains("Video ad for ContinueGame played", Play.Type("answer YES", "wait 0.5"));
        Assert.Equal(Contants.VN_CATEGORY0_STAGE0_GUIDE[0], Play.Text("Tx_Challenge "));
    }

    [Fact]
    public void PlayAgainAndQuitAskFirst()
    {
        Play.Game(0);
        // Level 3 is set so the test can see the replay reset it to 0.
        Play.Preload.currentSelectLevel = 3;
        Play.Type("tap btn_false", "wait 0.5", "send GameController clickReplayGame");
        // NO keeps the fail screen; YES restarts stage 0 at level 0.
        Assert.Contains("Bạn muốn chơi lại không?", NativePopups.open);
        Play.Type("answer NO", "wait 0.5");
        Assert.NotNull(GameObject.Find("ScreenFail"));
        Play.Type("send GameController clickReplayGame", "answer YES", "wait 0.5");
        Assert.Equal(Contants.VN_CATEGORY0_STAGE0[0], Play.Text("Tx_Challenge "));
        Assert.Equal(0, Play.Preload.currentSelectLevel);

        Play.Type("send GameController quitGame", "answer YES", "wait 0.5");
        Assert.Equal("Menu", Play.Scene());
    }

    [Fact]
    public void TimedOutLevelShowsTheSlowHandPopup()
    {
        Play.Game(0);
        // On stage 3 level 2, tapping btn_true and waiting 2.5 s brings up the slow-hand popup
        // instead of the fail screen. Closing that popup opens the fail screen.
        Play.Preload.currentSelectStage = 3;
        Play.Preload.currentSelectLevel = 2;
        Play.Type("tap btn_true", "wait 2.5");
        Assert.NotNull(GameObject.Find("ScreenSlowHand"));
        Assert.Null(GameObject.Find("ScreenFail"));
        Play.Type("send GameController hidePopupSlowHand", "wait 0.5");
        Assert.Null(GameObject.Find("ScreenSlowHand"));
        Assert.NotNull(GameObject.Find("ScreenFail"));
    }

    [Fact]
    public void FullScreenAdsAreCountedPerAction()
    {
        Play.Game(0);
        // Each round's count of lose ads is appended with a space. Over five fails and continues,
        // only the 2nd and 5th print one; over four replays, the 2nd and 4th do.
        string ads = "";
        for (int fail = 1; fail <= 5; fail++)
        {
            ads += Count(Play.Type("tap btn_false", "wait 0.5", "send GameController clickContinueGame", "wait 0.5"), "FullScreen ad for Lose") + " ";
        }
        Assert.Equal("0 1 0 0 1 ", ads);

        ads = "";
        for (int replay = 1; replay <= 4; replay++)
        {
            ads += Count(Play.Type("send GameController clickReplayGame", "answer YES", "wait 0.5"), "FullScreen ad for PlayAgain") + " ";
        }
        Assert.Equal("0 1 0 1 ", ads);

        // The first quit prints an ad. After category 0 is reopened, the next quit prints none.
        Assert.Contains("FullScreen ad for QuitGame", Play.Type("send GameController quitGame", "answer YES", "wait 0.5"));
        Play.Type("send Category0 OnClick", "wait 0.5");
        Assert.DoesNotContain("FullScreen ad for QuitGame", Play.Type("send GameController quitGame", "answer YES", "wait 0.5"));

        // Offline, no full-screen ad prints, yet two wrong taps still reach the fail screen.
        // Reachability is a static setting, so it is set back to online afterwards.
        Play.Type("send Category0 OnClick", "wait 0.5", "net off");
        Assert.DoesNotContain("FullScreen ad", Play.Type("tap btn_false", "wait 0.5", "tap btn_false", "wait 0.5"));
        Assert.NotNull(GameObject.Find("ScreenFail"));
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    [Fact]
    public void HintsFromAVideoInAGame()
    {
        Play.Game(0);
        Play.Type("net off");
        Assert.Contains("Kết nối wifi hoặc 3G", Play.Type("send GameController getHintFromVideo"));
        // A video watched during a game adds 30 hints to the 5 already held, giving 35.
        Play.Type("answer YES", "net on", "send GameController getHintFromVideo", "wait 1");
        Assert.Equal(35, Play.Preload.data.currentHint);
        Assert.Equal("35", Play.Text("Tx_TotalHint"));
    }
}
