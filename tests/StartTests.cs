using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartReadsSavedDataAndSoundThenOpensTheMenu()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "{\"PlayerData\": \"{\\\"score\\\":[0,0,0],\\\"currentHint\\\":42,\\\"currentCategoryParent\\\":0}\", \"sound\": \"1\", \"Daily_Reward\": \"0\"}");
        Play.Start(file);
        Assert.Equal("Menu", Play.Scene());
        Assert.Equal("42", Play.Text("Tx_Hint"));
        Assert.False(Contants.SOUND_ON);
        Assert.Equal(0f, AudioListener.volume);
    }
}
