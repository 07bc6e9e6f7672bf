/*
 * Drives every category from its first level to the win screen and checks what a win records:
 * time, leaderboard score, unlocked category, saved data and hints. Where names the current level,
 * and that name is the key looked up in Answers. PlayCategory runs each level's commands through
 * Answer, waits for the level to change, and fails the test if it does not. The shared numbers
 * list carries values from a "remember" level to the "tap sum" or "tap product" level after it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// Each category played from its first level to its win screen by typed commands, on the scenes the example builds.
public class PlayThroughTests
{
    // A level's right answer, where it is more than "tap btn_true"; "" waits. "C until" repeats C until the level
    // moves on, "C until X" until show prints X. "remember" keeps the numbers shown; "tap sum"/"tap product" taps the
    // answer that shows their sum or product. After the answer the level is waited for.
    static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
    {
        { "C0S0L5", "tap btn_egg0; tap btn_egg1; tap btn_egg2; tap btn_egg3; tap btn_egg4" },
        { "C0S0L6", "tap btn_count0; tap btn_count1; tap btn_count2" },
        { "C0S1L1", "tap btn_count0; tap btn_count1" },
        { "C0S1L5", "tap btn_duck0; tap btn_duck1; tap btn_duck2; tap btn_duck3; tap btn_duck4" },
        { "C0S1L7", "remember" },
        { "C0S1L8", "tap sum" },
        { "C0S2L1", "tap btn_true; tap btn_true; tap btn_true; tap btn_true; tap btn_true" },
        { "C0S2L3", "tap btn_egg0; tap btn_egg1; tap btn_egg2" },
        { "C0S2L4", "" },
        { "C0S2L5", "tap btn_duck0; tap btn_duck1; tap btn_duck2; tap btn_duck3" },
        { "C0S3L2", "tap btn_true until C0_S3_L1_egg_5" },
        { "C0S3L6", "tap btn_true; tap btn_true; tap btn_true" },
        { "C0S3L7", "tap btn_true; tap btn_true; tap btn_true" },
        { "C0S4L6", "" },
        { "C0S4L7", "tap btn_trend0; tap btn_trend1" },
        { "C0S4L9", "" },
        { "C0S5L2", "tap btn_true; tap btn_true; tap btn_true" },
        { "C0S5L3", "tap btn_true; tap btn_true; tap btn_true" },
        { "C0S5L4", "" },
        { "C0S5L5", "tap btn_true; tap btn_true; tap btn_true" },
        { "C0S5L8", "tilt 0 1 0; tap btn_true; tilt 0 -1 0" },
        { "C1S0L3", "tap btn_third" },
        { "C1S0L4", "tap btn_second" },
        { "C1S0L5", "tap btn_first" },
        { "C1S0L7", "" },
        { "C1S1L2", "tap btn_giraffe0; tap btn_giraffe1; tap btn_giraffe2" },
        { "C1S1L6", "tap btn_5; tap btn_5; tap btn_5; tap btn_2; tap btn_9; tap btn_3" },
        { "C1S1L9", "tap btn_2" },
        { "C1S1L10", "" },
        { "C1S2L2", "tap btn_true; tap btn_true; tap btn_true; tap btn_true; tap btn_true; tap btn_true; tap btn_true" },
        { "C1S2L4", "tap btn_turtle0; tap btn_turtle1; tap btn_turtle2; tap btn_turtle3" },
        { "C1S2L9", "tilt 0 1 0; tap btn_true; tilt 0 -1 0" },
        { "C1S3L2", "tap btn_frog0; tap btn_frog1; tap btn_frog2; tap btn_frog3" },
        { "C1S3L8", "remember" },
        { "C1S3L9", "tap product" },
        { "C1S4L1", "" },
        { "C1S4L3", "tilt 1 0 0; tap btn_true; tilt 0 -1 0" },
        { "C1S4L4", "tap btn_1; tap btn_2; tap btn_3; tap btn_4; tap btn_5; tap btn_6; tap btn_7; tap btn_8; tap btn_9" },
        { "C1S5L2", "" },
        { "C1S5L4", "" },
        { "C1S5L5", "tap btn_true until C1_S5_L5_boxframe5" },
        { "C1S5L6", "tilt 0 1 0; tap btn_true; tilt 0 -1 0" },
        { "C2S0L0", "tap btn_snowman_body0; tap btn_snowman_body1; tap btn_snowman_body2" },
        { "C2S0L1", "tap btn_snowman_head0; tap btn_snowman_head1; tap btn_snowman_head2" },
        { "C2S0L2", "tap btn_snowman_other0; tap btn_snowman_other1; tap btn_snowman_other2" },
        { "C2S0L4", "" },
        { "C2S0L5", "send btn_B OnClick; send btn_A OnClick; send btn_N OnClick; send btn_G OnClick" },
        { "C2S0L7", "tap btn_true until C2_S0_L16_red_btn; tap btn_true" },
        { "C2S1L1", "tap btn_penguin0; tap btn_penguin1; tap btn_penguin2; tap btn_penguin3" },
        { "C2S1L2", "tap btn_count0; tap btn_count1; tap btn_count2; tap btn_count3" },
        { "C2S1L3", "tap btn_true until C2_S1_L8_penguin" },
        { "C2S1L6", "tap btn_true until" },
        { "C2S2L1", "wait 0.1 until C2_S2_L1_turtle]; tap btn_true" },
        { "C2S2L3", "" },
        { "C2S2L4", "send btn_T OnClick; send btn_U OnClick; send btn_Y OnClick; send btn_E OnClick; send btn_T OnClick" },
        { "C2S2L11", "tap btn_count0 until C2_S2_L14_blue_btn]; tap btn_count0; tap btn_count1 until C2_S2_L14_green_btn]; tap btn_count1; tap btn_count2 until C2_S2_L14_orange_btn]; tap btn_count2; tap btn_count3 until C2_S2_L14_red_btn]; tap btn_count3" },
        { "C2S3L1", "tap btn_true until" },
        { "C2S3L2", "tap btn_true; tap btn_true" },
        { "C2S3L3", "tap btn_true until" },
        { "C2S3L4", "tap btn_true; tap btn_true" },
        { "C2S3L6", "" },
        { "C2S3L10", "tap btn_count0; tap btn_count1; tap btn_count1; tap btn_count2" },
        { "C2S3L12", "tap btn_true until C2_S3_L4_green_btn; wait 0.1 until C2_S3_L4_red_btn; tap btn_true; tap btn_true" },
        { "C2S4L1", "tap btn_count0 until C2_S4_L1_red_btn; tap btn_count0; tap btn_count1; tap btn_count2 until C2_S4_L1_blue_btn; tap btn_count2" },
        { "C2S4L4", "tap btn_spell0; tap btn_spell1; tap btn_spell2; tap btn_spell3; tap btn_spell4; tap btn_spell5" },
        { "C2S4L7", "tap btn_count0; tap btn_count1" },
        { "C2S5L5", "tap btn_true until" },
        { "C2S5L10", "tap btn_true until" },
        { "C2S5L14", "send btn_H OnClick; send btn_A OnClick; send btn_T OnClick" },
        { "C2S5L15", "tilt 4 4 0; wait 0.1; tilt 0 -1 0" },
    };

    /// <summary>
    /// Set only by "remember" and read by "tap sum" and "tap product", so a remember level must
    /// come first.
    /// </summary>
    static List<int> numbers;

    static string Where()
    {
        // For example, category 1, stage 3, level 8 gives "C1S3L8".
        return "C" + Play.Preload.currentSelectCategory + "S" + Play.Preload.currentSelectStage + "L" + Play.Preload.currentSelectLevel;
    }

    static string Answer(string command, string level)
    {
        // Both "C until X" and a bare "C until" split into two parts, the second empty in the bare
        // case. "tap btn_true until C0_S3_L1_egg_5" gives "tap btn_true" and " C0_S3_L1_egg_5".
        string[] until = command.Split(new[] { " until" }, System.StringSplitOptions.None);
        string printed = "";
        if (command == "remember")
        {
            // Collects, in order, each number<digit> "<value>" pair that the show command prints,
            // as ints.
            numbers = Regex.Matches(Play.Type("show"), "number\\d \"(\\d+)\"").Select(m => int.Parse(m.Groups[1].Value)).ToList();
        }
        else if (command == "tap sum" || command == "tap product")
        {
            // For shown numbers 3 and 4, a sum gives 7 and a product gives 12.
            int value = command == "tap sum" ? numbers.Sum() : numbers.Aggregate(1, (p, n) => p * n);
            // Finds the btn_answer<digit> line followed on the next line by Number "<value>" in
            // the show output, and taps that button.
            printed = Play.Type("tap " + Regex.Match(Play.Type("show"), "(btn_answer\\d)\\n\\s*Number \"" + value + "\"").Groups[1].Value);
        }
        else if (until.Length > 1)
        {
            string shown = until[1].Trim();
            // Repeats the command, each time with a 0.1 s wait, at most 300 times. It stops when
            // the level changes or show prints X; an empty X stops only on a level change.
            for (int i = 0; i < 300 && Where() == level && (shown == "" || !Play.Type("show").Contains(shown)); i++)
            {
                printed += Play.Type(until[0], "wait 0.1");
            }
        }
        else if (command != "")
        {
            // An empty command falls through every branch, so the level is only waited for.
            printed = Play.Type(command);
        }
        return printed;
    }

    // Plays the open category to its win screen; gives back what was printed.
    static string PlayCategory()
    {
        string printed = "";
        while (GameObject.Find("ScreenSuccess") == null)
        {
            string level = Where(), answer;
            // Levels without an entry take "tap btn_true". An entry's commands are split on ';'
            // and trimmed.
            foreach (string command in (Answers.TryGetValue(level, out answer) ? answer : "tap btn_true").Split(';'))
            {
                printed += Answer(command.Trim(), level);
            }
            // Waits up to 200 steps of 0.1 s, 20 s in all, for the level to change or the win
            // screen to appear.
            for (int i = 0; i < 200 && Where() == level && GameObject.Find("ScreenSuccess") == null; i++)
            {
                printed += Play.Type("wait 0.1");
            }
            // One more wait gives a fail screen time to appear before the check.
            printed += Play.Type("wait 0.1");
            // A level passes if the win screen is up, or if the level changed with no fail screen.
            Assert.True(GameObject.Find("ScreenFail") == null && Where() != level || GameObject.Find("ScreenSuccess") != null, "Not passed: " + level);
        }
        return printed;
    }

    [Fact]
    public void EachCategoryIsPlayedToItsWinScreen()
    {
        Play.Game(0);
        // After each win, categories 0 and 1 move on with nextCategory, and the last one uses
        // replayAllGame.
        for (int category = 0; category < Contants.TOTAL_CATEGORY; category++)
        {
            string printed = PlayCategory();
            // Tx_Time shows the saved score to one decimal, and the leaderboard gets whole
            // seconds, so 83.7 shows "83.7" and reports 83.
            float time = Play.Preload.data.score[category];
            Assert.Equal(Play.Text("Tx_Time"), time.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
            Assert.Contains("Leaderboard " + Contants.LEADERBOAD_ID[category] + ": score " + (long)time, printed);
            Assert.Equal(category + 1, Play.Preload.data.currentCategoryParent);
            Assert.Contains("\"currentCategoryParent\":" + (category + 1), PlayerPrefs.GetString("PlayerData", ""));
            // The 5 hints from the first daily reward plus 10 per category won, giving 15, 25 and
            // then 35.
            Assert.Equal(5 + 2 * 5 * (category + 1), Play.Preload.data.currentHint);
            Play.Type(category < 2 ? "send GameController nextCategory" : "send GameController replayAllGame", "wait 0.5");
        }

        // The replay first waits one second longer than the best time, and the stored best must
        // not change.
        float best = Play.Preload.data.score[2];
        Play.Type("wait " + (best + 1));
        PlayCategory();
        Assert.Equal(best, Play.Preload.data.score[2]);
    }
}
