// Stand-in for the native pop-ups plug-in (Android/iOS message, dialog and rate-us boxes): a pop-up is printed
// and stays open until the host answers it (NativePopups.Answer, host-side), which raises the event of its kind.
using System;
using UnityEngine;

public enum MessageState { YES, NO, RATED, REMIND, DECLINED }

public static class NativePopups
{
    public static string open;
    static Action<MessageState> complete;

    internal static void Show(string text, Action<MessageState> onComplete)
    {
        open = text;
        complete = onComplete;
        Debug.Log("[pop-up] " + text);
    }

    public static bool Answer(MessageState state)
    {
        if (open == null) return false;
        Action<MessageState> answered = complete;
        open = null;
        complete = null;
        answered(state);
        return true;
    }
}

public class AndroidMessage
{
    public static event Action<MessageState> onMessagePopupComplete;

    internal static void Complete(MessageState state) { if (onMessagePopupComplete != null) onMessagePopupComplete(state); }
}

public class AndroidDialog
{
    public static event Action<MessageState> onDialogPopupComplete;

    internal static void Complete(MessageState state) { if (onDialogPopupComplete != null) onDialogPopupComplete(state); }
}

public class AndroidRateUsPopUp
{
    public static event Action<MessageState> onRateUSPopupComplete;

    internal static void Complete(MessageState state) { if (onRateUSPopupComplete != null) onRateUSPopupComplete(state); }
}

public class NativeMessage
{
    public NativeMessage(string title, string message)
    {
        NativePopups.Show(title + " | " + message + " | [OK]", AndroidMessage.Complete);
    }
}

public class NativeDialog
{
    string text;

    public NativeDialog(string title, string message, string yes, string no)
    {
        text = title + " | " + message + " | [" + yes + "] [" + no + "]";
    }

    public void init()
    {
        NativePopups.Show(text, AndroidDialog.Complete);
    }
}

public class NativeRateUS
{
    string text;

    public NativeRateUS(string title, string message)
    {
        text = title + " | " + message + " | [Rate] [Later] [No]";
    }

    public void SetAppleId(string appleId) { }

    public void InitRateUS()
    {
        NativePopups.Show(text, AndroidRateUsPopUp.Complete);
    }
}
