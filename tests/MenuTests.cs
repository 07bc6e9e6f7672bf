/*
 * Checks the menu scene and its popups after a fresh start. It covers category status and locking,
 * the sound setting kept across starts, the daily reward by day, rating, hints from a video, the
 * leaderboard, Facebook activation and an example button. Saved prefs are read on Play.Start, and
 * some tests change them or reload the menu to see their effect.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void CategoriesShowTheirStatusAndOpenTheGameOrTheTip()
    {
        Play.Start();
        // With category 1 unlocked and a score of 12.34 in category 0, reloading the menu shows
        // category 0's record rounded to 12.3, category 1 as playable, and category 2 greyed out
        // and locked.
        Play.Preload.data.currentCategoryParent = 1;
        Play.Preload.data.score[0] = 12.34f;
        Play.Preload.loadSceneByName("Menu");
        Play.Type("wait 0.1");
        Assert.Equal("Kỷ lục mới: 12.3", Play.Find<tk2dTextMesh>("Category0/Status").text);
        Assert.Equal("Chơi ngay", Play.Find<tk2dTextMesh>("Category1/Status").text);
        Assert.Equal("category_3_greyscale", Play.Find<tk2dSprite>("Category2").CurrentSprite.name);
        Assert.Equal("Chưa mở", Play.Find<tk2dTextMesh>("Category2/Status").text);

        // Tapping the locked category opens a popup. After YES, tapping category 1 loads the Game
        // scene at its stage 0, level 0.
        Assert.Contains("Gói chưa được mở | Hoàn thành gói ... Như Heo để mở khoá", Play.Type("send Category2 OnClick"));
        Play.Type("answer YES", "send Category1 OnClick", "wait 0.5");
        Assert.Equal("Game", Play.Scene());
        Assert.Equal(Contants.VN_CATEGORY1_STAGE0[0], Play.Text("Tx_Challenge "));
    }

    [Fact]
    public void SoundSettingIsKeptForTheNextStart()
    {
        // The temp file is deleted so the first start has no saved prefs. The second start reopens
        // the same path after PlayerPrefs.Save.
        string file = Path.GetTempFileName();
        File.Delete(file);
        Play.Start(file);
        // Tapping the toggle prints SOUND_OFF and mutes the listener before the app quits.
        Assert.Contains("SOUND_OFF", Play.Type("tap BtnSound", "quit"));
        Assert.Equal(0f, AudioListener.volume);
        PlayerPrefs.Save();

        // Contants.SOUND_ON is static, so it is reset to true to show that the second start takes
        // the setting from the prefs.
        Contants.SOUND_ON = true;
        Play.Start(file);
        // The toggle starts off with volume 0. A tap prints SOUND_ON and raises the volume to 1.
        Assert.False(Play.Find<tk2dUIToggleButton>("BtnSound").IsOn);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Contains("SOUND_ON", Play.Type("tap BtnSound"));
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void DailyRewardOnFirstStartThenTheNextDayAfterADay()
    {
        Play.Start();
        // A first start opens the one-day reward frame, and closing it gives 5 hints.
        Assert.True(GameObject.Find("ScreenDailyReward/Frame1Day").activeSelf);
        Play.Type("send MenuController hideDailyReward", "wait 1");
        Assert.Null(GameObject.Find("ScreenDailyReward"));
        Assert.Equal("5", Play.Text("Tx_Hint"));

        // Five more seconds bring no popup. Moving DailyStartTime back one day in round-trip
        // format and reloading shows day 2 as received; closing it takes hints from 5 to 15 and
        // Daily_Reward to 1.
        Play.Type("wait 5");
        Assert.Null(GameObject.Find("ScreenDailyReward"));
        PlayerPrefs.SetString("DailyStartTime", DateTime.Now.AddDays(-1).ToString("o"));
        Play.Preload.loadSceneByName("Menu");
        Play.Type("wait 0.2");
        Assert.NotNull(GameObject.Find("ScreenDailyReward/Frame1Day/Day2/Received"));
        Play.Type("send MenuController hideDailyReward", "wait 1");
        Assert.Equal("15", Play.Text("Tx_Hint"));
        Assert.Equal(1, PlayerPrefs.GetInt("Daily_Reward", 0));
        Play.Type("wait 1");
        Assert.Null(GameObject.Find("ScreenDailyReward"));
    }

    [Fact]
    public void DailyRewardFromTheEighthDayGivesTheSeventhDaysAmount()
    {
        Play.Start();
        // Hints are zeroed first, so the final 55 is the sum of both closings. The second closing
        // follows a start two days back with Daily_Reward at 7 and shows day 9.
        PlayerPrefs.SetInt("Daily_Reward", 7);
        Play.Preload.data.currentHint = 0;
        Play.Type("send MenuController hideDailyReward", "wait 1");
        PlayerPrefs.SetString("DailyStartTime", DateTime.Now.AddDays(-2).ToString("o"));
        Play.Preload.loadSceneByName("Menu");
        Play.Type("wait 0.2");
        Assert.Equal("Ngày 9", Play.Text("Tx_Day"));
        Play.Type("send MenuController hideDailyReward", "wait 1");
        Assert.Equal(5 + 50, Play.Preload.data.currentHint);
    }

    [Fact]
    public void RatingWithThreeStarsOrMoreOpensTheStore()
    {
        Play.Start();
        // Four stars light Star4 and leave Star5 as the back sprite. Confirming opens the store
        // page for Application.identifier and closes the popup.
        Play.Type("send MenuController hideDailyReward", "wait 1", "send MenuController showRateGame", "send MenuController rateStar4");
        Assert.Equal("purate_star", Play.Find<tk2dSprite>("Star4").CurrentSprite.name);
        Assert.Equal("purate_starback", Play.Find<tk2dSprite>("Star5").CurrentSprite.name);
        Assert.Equal("Đánh giá", Play.Text("Tx_Rate"));
        Assert.Contains("OpenURL: market://details?id=" + Application.identifier, Play.Type("send MenuController confirmRate"));
        Assert.Null(GameObject.Find("ScreenRateGame"));

        // A two-star rating prints FEEDBACK_CLICKED and opens no URL. Closing after five stars
        // just hides the popup.
        string printed = Play.Type("send MenuController showRateGame", "send MenuController rateStar2", "send MenuController confirmRate");
        Assert.Contains("FEEDBACK_CLICKED", printed);
        Assert.DoesNotContain("OpenURL", printed);
        Play.Type("send MenuController showRateGame", "send MenuController rateStar5", "send MenuController hideRateGame");
        Assert.Null(GameObject.Find("ScreenRateGame"));
    }

    [Fact]
    public void HintsFromAVideoInTheMenu()
    {
        Play.Start();
        // Offline, a popup asks for a connection. Online, the video adds 30 to 5, giving 35. A
        // second video shows "+30" in the bonus text after 0.2 s, and Tx_Hint reaches 65 a second
        // later.
        Play.Type("send MenuController hideDailyReward", "wait 1", "net off");
        Assert.Contains("Kết nối wifi hoặc 3G để sử dụng chức năng này", Play.Type("send MenuController getHintFromVideo"));
        Play.Type("answer YES", "net on");
        Assert.Contains("Ads: data loaded", Play.Type("send MenuController getHintFromVideo", "wait 1"));
        Assert.Equal("35", Play.Text("Tx_Hint"));
        Assert.Equal(35, Play.Preload.data.currentHint);
        Play.Type("send MenuController getHintFromVideo", "wait 0.2");
        Assert.Equal("+30", Play.Text("AnchorCenter/BonusHint/Text"));
        Play.Type("wait 1");
        Assert.Equal("65", Play.Text("Tx_Hint"));

        // With both reward sources turned off on the preload object's AdsController, the request
        // prints a load-failure popup instead.
        AdsController ads = Play.Preload.GetComponent<AdsController>();
        ads.enable_admob_reward = false;
        ads.enable_face_reward = false;
        Assert.Contains("Không tải được dữ liệu quảng cáo", Play.Type("send MenuController getHintFromVideo"));
    }

    [Fact]
    public void LeaderboardIsShownFromTheMenu()
    {
        Play.Start();
        Assert.Contains("Leaderboard shown", Play.Type("send MenuController ShowLeaderBoard"));
    }

    [Fact]
    public void FacebookAppIsActivatedAtStartAndOnResume()
    {
        Play.Start();
        // Type with no commands returns what the start printed, which includes the activation.
        // Pause prints nothing about Facebook, and resume activates again.
        Assert.Contains("Facebook: ActivateApp", Play.Type());
        Assert.DoesNotContain("Facebook", Play.Type("pause"));
        Assert.Contains("Facebook: ActivateApp", Play.Type("resume"));
    }

    [Fact]
    public void ExampleClassPrintsTheTappedObject()
    {
        Play.Start();
        Assert.Contains("ExampleButton Was Clicked.", Play.Type("tap ExampleButton"));
    }
}
