/*
 * Tests drive the game through Play, checking the loaded save and sound state, then console usage
 * messages and tilt input.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartReadsSavedDataAndSoundThenOpensTheMenu()
    {
        string file = Path.GetTempFileName();
        // PlayerData is a second JSON document escaped inside a string; its currentHint of 42 must
        // appear in Tx_Hint.
        File.WriteAllText(file, "{\"PlayerData\": \"{\\\"score\\\":[0,0,0],\\\"currentHint\\\":42,\\\"currentCategoryParent\\\":0}\", \"sound\": \"1\", \"Daily_Reward\": \"0\"}");
        Play.Start(file);
        Assert.Equal("Menu", Play.Scene());
        Assert.Equal("42", Play.Text("Tx_Hint"));
        Assert.False(Contants.SOUND_ON);
        Assert.Equal(0f, AudioListener.volume);
    }

    [Fact]
    public void MistypedWaitAndTiltPrintTheirUsage()
    {
        Play.Start();
        Assert.Contains("Usage: wait SECONDS", Play.Type("wait"));
        Assert.Contains("Usage: tilt X Y Z", Play.Type("tilt 1 x 0"));
        // The doubled space must still parse, giving acceleration (0, -1, 0).
        Play.Type("tilt 0  -1 0");
        Assert.Equal(new Vector3(0f, -1f, 0f), Input.acceleration);
    }
}
