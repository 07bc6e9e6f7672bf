// Stand-in for the analytics (LogEvent) and the leaderboard sign-in service (LbManager): they print what they are given.
using UnityEngine;

public class LogEvent
{
    public static LogEvent instance = new LogEvent();

    public void LogEventNon(string eventName) { Debug.Log("Event: " + eventName); }
}

public static class LbManager
{
    public static void ShowLeaderboard() { Debug.Log("Leaderboard shown"); }

    public static void ReportScore(long score, string leaderboardId) { Debug.Log("Leaderboard " + leaderboardId + ": score " + score); }
}
