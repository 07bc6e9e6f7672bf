// Stand-in for the Facebook SDK (Facebook.Unity): no Facebook here; it prints what the game asks of it.
using System;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Action onInitComplete)
        {
            Debug.Log("Facebook: Init");
            IsInitialized = true;
            onInitComplete();
        }

        public static void ActivateApp()
        {
            Debug.Log("Facebook: ActivateApp");
        }
    }
}
