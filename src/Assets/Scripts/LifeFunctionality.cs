/*
 * Runs a one-day countdown whose start time is stored in PlayerPrefs as a round-trip ("o") string,
 * so the count carries across sessions. startCountTime resumes from the stored start or, when none
 * is stored, calls resetTime to use the current time; Update then raises OnCompleted once a full
 * day has passed.
 */
using System;
using System.Globalization;
using UnityEngine;

public class LifeFunctionality : MonoBehaviour
{
    public static LifeFunctionality Instance;
    public static event Action OnCompleted;

    private bool isCounting;
    private DateTime startTime;

    void Awake()
    {
        Instance = this;
    }

    public void startCountTime()
    {
        if (!PlayerPrefs.HasKey("DailyStartTime"))
        {
            resetTime();
            return;
        }
        startTime = DateTime.Parse(PlayerPrefs.GetString("DailyStartTime", ""), null, DateTimeStyles.RoundtripKind);
        isCounting = true;
    }

    public void resetTime()
    {
        startTime = DateTime.Now;
        PlayerPrefs.SetString("DailyStartTime", startTime.ToString("o"));
        PlayerPrefs.Save();
        isCounting = true;
    }

    void Update()
    {
        if (isCounting && DateTime.Now - startTime >= TimeSpan.FromDays(1))
        {
            // Cleared first, so the event fires only once per count.
            isCounting = false;
            if (OnCompleted != null)
            {
                OnCompleted();
            }
        }
    }
}
