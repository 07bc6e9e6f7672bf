// Stand-in for the ad network (AdsController on the PreLoadController object): no ads are fetched or shown here.
// Its settings come from the scene, as an inspector gives them; a requested ad plays to its end at once.
using UnityEngine;

public class AdsControllerContainerData
{
    public int banner_home;
    public int full_back_to_menu_start, full_back_to_menu_loop;
    public int full_replay_start, full_replay_loop;
    public int full_answer_fail_start, full_answer_fail_loop;
    public int full_continue_game_start, full_continue_game_loop;
}

public class AdsController : MonoBehaviour
{
    public static AdsControllerContainerData _AdsControllerContainerData = new AdsControllerContainerData();
    public static string STATUS_ADS = "";

    public bool enable_admob_banner;
    public bool enable_admob_full;
    public bool enable_admob_reward;
    public bool enable_face_full;
    public bool enable_face_reward;
    public bool isLoadDataAdsSuccess;

    public void LoadDataAds()
    {
        Debug.Log("Ads: data loaded");
        isLoadDataAdsSuccess = true;
    }

    public void ShowBanner(bool impression) { Debug.Log("Ads: banner shown"); }

    public void HideBanner(bool impression) { Debug.Log("Ads: banner hidden"); }

    public void ShowLoadAds(string type, string status)
    {
        Debug.Log("Ads: " + type + " ad for " + status + " played");
        STATUS_ADS = status;
        PreloadControllerScript preload = GetComponent<PreloadControllerScript>();
        if (type == "FullScreen")
        {
            preload.isCloseAdsFullScreen = true;
            return;
        }
        if (status == "GetMoveHint")
        {
            preload.data.currentHint += 30;
            preload.data.Save();
        }
        preload.isRunAdsRewardVideoCompleted = true;
        preload.isCloseAdsRewardVideo = true;
    }
}
