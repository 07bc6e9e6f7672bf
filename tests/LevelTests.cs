using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
    static GameState AnswerOf(params string[] commands)
    {
        Play.Type(commands);
        return GameConstrollerScript.Instance.gameState;
    }

    [Fact]
    public void RightAndWrongTaps()
    {
        Play.Level(0, 0, 2, level => { });
        Assert.Equal(GameState.True, AnswerOf("tap btn_true"));
        Play.Level(0, 0, 2, level => { });
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_false"));
    }

    [Fact]
    public void TapsInOrder()
    {
        Play.Level(0, 0, 6, level =>
        {
            for (int i = 0; i < 3; i++) Play.Button(level, "btn_count" + i, typeof(C0S0Level6));
        });
        Assert.Equal(GameState.IDLE, AnswerOf("tap btn_count0", "tap btn_count1"));
        Assert.Equal("", Play.Text("Tx_Challenge "));
        Assert.Equal(GameState.True, AnswerOf("tap btn_count2"));

        Play.Level(0, 0, 6, level =>
        {
            for (int i = 0; i < 3; i++) Play.Button(level, "btn_count" + i, typeof(C0S0Level6));
        });
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_count0", "tap btn_count2"));
    }

    [Fact]
    public void TapCountsThenWait()
    {
        Play.Level(0, 2, 1, level => { });
        Assert.Equal(GameState.IDLE, AnswerOf("tap btn_true", "tap btn_true", "tap btn_true", "tap btn_false", "tap btn_true", "wait 9"));
        Assert.Equal(1, Play.Preload.currentSelectLevel);
        Play.Type("wait 1.2");
        Assert.Equal(2, Play.Preload.currentSelectLevel);

        Play.Level(0, 2, 1, level => { });
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true", "tap btn_true"));
    }

    [Fact]
    public void CodeIsDialledDigitByDigit()
    {
        Play.Level(1, 1, 6, level =>
        {
            foreach (string digit in new[] { "5", "2", "9", "3" }) Play.Button(level, "btn_" + digit, typeof(C1S1Level6));
        });
        Assert.Equal(GameState.IDLE, AnswerOf("tap btn_5", "tap btn_5", "tap btn_5", "tap btn_2", "tap btn_9"));
        Assert.Equal(GameState.True, AnswerOf("tap btn_3"));

        Play.Level(1, 1, 6, level =>
        {
            foreach (string digit in new[] { "5", "2", "9", "3" }) Play.Button(level, "btn_" + digit, typeof(C1S1Level6));
        });
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_5", "tap btn_2"));
    }

    static void SpellingBoard(Transform level)
    {
        C2S2Level04.instance = null;
        Object.Destroy(level.Find("btn_true").gameObject);
        Object.Destroy(level.Find("btn_false").gameObject);
        GameObject board = Play.Button(level, "board", null);
        board.AddComponent<TextMesh>();
        foreach (string letter in new[] { "T", "U", "Y", "E" })
        {
            Play.Button(level, "letter_" + letter, typeof(TextSpell)).GetComponent<TextSpell>().spell = letter;
        }
        board.AddComponent<C2S2Level04>().text_Spell = board.GetComponent<TextMesh>();
    }

    [Fact]
    public void SpellingLetterByLetter()
    {
        Play.Level(2, 2, 4, SpellingBoard);
        Assert.Equal("_____", Play.Text("board"));
        Play.Type("send letter_T OnClick", "send letter_U OnClick", "send letter_Y OnClick");
        Assert.Equal("TUY__", Play.Text("board"));
        Play.Type("send letter_E OnClick", "send letter_T OnClick", "wait 5.1");
        Assert.Equal(Contants.VN_CATEGORY2_STAGE2[5], Play.Text("Tx_Challenge "));

        Play.Level(2, 2, 4, SpellingBoard);
        Assert.Equal(GameState.Fail, AnswerOf("send letter_U OnClick"));
    }

    [Fact]
    public void RandomNumbersAddedOrMultipliedGiveTheAnswer()
    {
        Play.Level(0, 1, 7, level =>
        {
            for (int i = 0; i < 3; i++)
            {
                new GameObject("number" + i, typeof(RectTransform), typeof(Text)) { tag = "C0S1L7" }.transform.SetParent(level, false);
            }
            Transform next = level.parent.Find("Level8");
            for (int i = 0; i < 3; i++) Play.Button(next, "answer" + i, typeof(C0S1Level8), "C0S1L8", typeof(Text));
        });
        int sum = GameObject.FindGameObjectsWithTag("C0S1L7").Sum(go => int.Parse(go.GetComponent<Text>().text));
        Play.Type("wait 3");
        GameObject[] answers = GameObject.FindGameObjectsWithTag("C0S1L8");
        GameObject right = answers.First(go => go.transform.GetChild(0).GetComponent<Text>().text == sum.ToString());
        Assert.Equal(GameState.True, AnswerOf("tap " + right.name, "wait 0.3"));

        Play.Level(1, 3, 8, level =>
        {
            for (int i = 0; i < 3; i++)
            {
                new GameObject("number" + i, typeof(RectTransform), typeof(Text)) { tag = "C1S3L8" }.transform.SetParent(level, false);
            }
            Transform next = level.parent.Find("Level9");
            for (int i = 0; i < 4; i++) Play.Button(next, "answer" + i, typeof(C1S3Level9), "C1S3L9", typeof(Text));
        });
        int product = GameObject.FindGameObjectsWithTag("C1S3L8").Aggregate(1, (p, go) => p * int.Parse(go.GetComponent<Text>().text));
        Play.Type("wait 3");
        answers = GameObject.FindGameObjectsWithTag("C1S3L9");
        GameObject wrong = answers.First(go => go.transform.GetChild(0).GetComponent<Text>().text != product.ToString());
        Assert.Contains(answers, go => go.transform.GetChild(0).GetComponent<Text>().text == product.ToString());
        Assert.Equal(GameState.Fail, AnswerOf("tap " + wrong.name, "wait 0.3"));
    }

    [Fact]
    public void IceIsFrozenCrackedThenGreenAndMustNotBeTouchedGreen()
    {
        Play.Level(2, 3, 12, level => { });
        string sprites = "";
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
    public void TiltTheClockUpsideDownThenShake()
    {
        Play.Level(1, 2, 9, level => { });
        Assert.Equal(GameState.Fail, AnswerOf("tap btn_true"));
        Play.Level(1, 2, 9, level => { });
        Assert.Equal(GameState.True, AnswerOf("tilt 0 1 0", "tap btn_true"));
        Play.Type("tilt 0 -1 0");

        Play.Level(2, 5, 15, level => { });
        Assert.Equal(GameState.IDLE, AnswerOf("wait 1"));
        Assert.Equal(GameState.True, AnswerOf("tilt 4 4 0"));
        Play.Type("tilt 0 -1 0");
    }

    [Fact]
    public void WaitingLevelPassesByItself()
    {
        Play.Level(0, 2, 4, level => { });
        Assert.Equal(4, Play.Preload.currentSelectLevel);
        Play.Type("wait 7.1");
        Assert.Equal(5, Play.Preload.currentSelectLevel);
    }
}
