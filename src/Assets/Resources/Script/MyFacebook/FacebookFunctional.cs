/*
 * Makes sure the Facebook SDK is initialised and records an app activation at startup and on each
 * resume. When FB.IsInitialized is already true, ActivateApp is called directly; otherwise it runs
 * from the FB.Init completion callback.
 */
using UnityEngine;
using Facebook.Unity;

public class FacebookFunctional : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    void Awake()
    {
        if (FB.IsInitialized)
        {
            FB.ActivateApp();
        }
        else
        {
            FB.Init(
                () =>
                {
                    FB.ActivateApp();
                });
        }
    }
    void OnApplicationPause(bool pauseStatus)
    {
        // Pause events are ignored in the editor, so resume activation only runs outside it.
        if (Application.isEditor)
            return;
        if (!pauseStatus)
        {
            //app resume
            if (FB.IsInitialized)
            {
                FB.ActivateApp();
            }
            else
            {
                FB.Init(
                     () =>
                     {
                         FB.ActivateApp();
                     });
            }
        }

    }
}
