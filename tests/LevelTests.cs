/*
 * Opens single levels with Play.Level and checks which taps leave the game IDLE and which turn it
 * to Fail. The cases are taps out of order, one tap too many, a wrong spelled letter, a wrong
 * product, touching green ice, and plain taps on levels that need a tilt or a wait. AnswerOf turns
 * each check into one assertion on the state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules a level rests on, where a tap is wrong; the right answers are played in PlayThroughTests.
public class LevelTests
{
    /// <summary>
    /// Reads the state right after the last command's frame, with no wait, so a fail is caught
    /// before any screen change.
    /// </summary>
    static GameState AnswerOf(params string[] commands)
    {
        Play.Type(commands);
        return GameConstrollerScript.Instance.gameState;
    }

    [Fact]
    public void TapsOutOfOrderFail()
    {
        // In category 0, stage 0, level 6, tapping btn_count0 keeps the game IDLE with an empty
        // challenge text. Tapping btn_count2 next skips btn_count1 and fails.
        Play.Level(0, 0, 6);
        Assert.Equal(GameState.IDLE, AnswerOf("tap btn_count0"));
        Assert.Equal("", Play.Text("Tx_Challenge "));
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_count2"));

        Play.Level(1, 1, 6);
        // The taps 5, 5, 5, 2 match the first four of the answer 5 5 5 2 9 3, so a 3 where the 9
        // is due fails.
        Assert.Equal(GameState.IDLE, AnswerOf("tap btn_5", "tap btn_5", "tap btn_5", "tap btn_2"));
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_3"));
    }

    [Fact]
    public void OneTapTooManyFails()
    {
        Play.Level(0, 2, 1);
        // This level's right answer is five taps, so the sixth fails.
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true"));
    }

    [Fact]
    public void SpellingShowsTheLettersSoFarAndAWrongOneFails()
    {
        // Text_Spell shows one underscore per letter of the five-letter word and fills them as
        // right letters arrive. T, U, Y gives "TUY__", and a U where E is due fails.
        Play.Level(2, 2, 4);
        Assert.Equal("_____", Play.Text("Text_Spell"));
        Play.Type("send btn_T OnClick", "send btn_U OnClick", "send btn_Y OnClick");
        Assert.Equal("TUY__", Play.Text("Text_Spell"));
        Assert.Equal(GameState.Fail, AnswerOf("send btn_U OnClick"));

        Play.Level(2, 2, 4);
        // One more letter after the complete word must neither throw nor fail the level.
        Play.Type("send btn_T OnClick", "send btn_U OnClick", "send btn_Y OnClick", "send btn_E OnClick", "send btn_T OnClick");
        Assert.DoesNotContain("Exception", Play.Type("send btn_T OnClick"));
        Assert.Equal(GameState.IDLE, GameConstrollerScript.Instance.gameState);
    }

    [Fact]
    public void AnAnswerThatIsNotTheProductFails()
    {
        Play.Level(1, 3, 8);
        // Multiplies the numbers on level 8's objects tagged C1S3L8. The wait then moves play to
        // level 9, where an answer whose first child shows a different number is tapped.
        int product = GameObject.FindGameObjectsWithTag("C1S3L8").Aggregate(1, (p, go) => p * int.Parse(go.GetComponent<UnityEngine.UI.Text>().text));
        Play.Type("wait 3");
        GameObject wrong = GameObject.FindGameObjectsWithTag("C1S3L9").First(go => go.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text != product.ToString());
        Assert.Equal(GameState.Fail, AnswerOf("tap " + wrong.name, "wait 0.3"));
    }

    [Fact]
    public void IceIsFrozenCrackedThenGreenAndMustNotBeTouchedGreen()
    {
        Play.Level(2, 3, 12);
        string sprites = "";
        // Taps up to 60 times, stopping once a green sprite shows. A sprite name is recorded only
        // when it differs from the last one recorded, so the string keeps the order of distinct
        // states.
        for (int tap = 0; tap < 60 && !sprites.Contains("green"); tap++)
        {
            Play.Type("tap btn_true");
            string sprite = Play.Find<tk2dSprite>("btn_true/Sprite").CurrentSprite.name;
            if (!sprites.EndsWith(sprite + " ")) sprites += sprite + " ";
        }
        Assert.Equal("C2_S3_L4_red_btn C2_S3_L4_frozen_btn C2_S3_L4_cracked_ice C2_S3_L4_green_btn ", sprites);
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true"));
    }

    [Fact]
    public void AWonLevelTakesItsAnswerOnceAndATapAfterItDoesNotFailIt()
    {
        Play.Level(1, 4, 4);
        // After the nine taps and a second, the answer counter stands one past the answer's
        // length.
        Play.Type("tap btn_1", "tap btn_2", "tap btn_3", "tap btn_4", "tap btn_5", "tap btn_6", "tap btn_7", "tap btn_8", "tap btn_9", "wait 1");
        Assert.Equal(GameConstrollerScript.Instance.C1S4L4_answer.Length + 1, GameConstrollerScript.Instance.C1S4L4_countAnswer);

        Play.Level(2, 5, 10);
        // Taps up to 100 times until the state turns True. The extra tap after the win must not
        // open the fail screen, and the level has moved on to 11.
        for (int tap = 0; tap < 100 && GameConstrollerScript.Instance.gameState != GameState.True; tap++)
        {
            Play.Type("tap btn_true");
        }
        Play.Type("tap btn_true", "wait 0.5");
        Assert.Null(GameObject.Find("ScreenFail"));
        Assert.Equal(11, Play.Preload.currentSelectLevel);
        Play.Level(2, 5, 10);
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_false"));
    }

    [Fact]
    public void ClockTappedUntiltedAndWaitingLevelTappedFail()
    {
        // Both levels fail on a plain tap. PlayThroughTests answers them with a tilt before the
        // tap and with a wait.
        Play.Level(1, 2, 9);
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true"));
        Play.Level(0, 2, 4);
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true"));
    }
}
