/*
 * Runs the home menu screen. Start applies the saved sound setting, shows the home banner ad and
 * pads or trims the score list. It then picks what appears first: the update dialog, the more-game
 * banner, or the daily reward check. All popups share the visiblePopup flag, which Update reads
 * every frame to turn the menu raycaster and the tk2d UI camera on or off. Reward flows end in
 * runBonusHintToHint, whose tween completion refreshes the hint label and resumes any daily reward
 * that LifeFunctionality reported while another popup was open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using DG.Tweening;

public class MenuConstrollerScript : MonoBehaviour
{
	/// <summary>
	/// Set by the first instance to run Awake; later instances leave it unchanged.
	/// </summary>
	public static MenuConstrollerScript Instanced;
	public GraphicRaycaster grCanvasMenu;
	public Camera ScrollCamera;
	public Camera MainCamera;


	// Buy Star
	public GameObject PopupHaveStarFromCountTime;


	public GameObject ScreenWatchVideo;
	public GameObject BonusHintObj;
	public GameObject AnchorTopRight;
	public GameObject particle;
	public GameObject BtnWatchVideo;
	public GameObject ImageStar;

	public GameObject ScreenMoreGame;
	public GameObject BtnGameIcon;
	public RectTransform RectImage;
	public Image PopupMoreGameBanner;
	/// <summary>
	/// Link taken from the more-game data; openLinkMoreGame fetches it, and openLink blocks a
	/// second fetch while one is running.
	/// </summary>
	private string currentLink;
	private bool openLink;

	public GameObject ScreenRateGame;
	public List<tk2dSprite> List_Sprite_Rate;
	public TextMesh tx_rate;
	/// <summary>
	/// Star count last chosen in the rate popup; confirmRate opens the store only when it is above
	/// 2.
	/// </summary>
	private int countRate;

	public GameObject MenuCategory;
	public TextMesh tx_hint;
	public tk2dUIToggleButton SoundView;



	public GameObject ScreenDailyReward;
	public List<GameObject> ListFrameDailyReward;
	public List<tk2dSprite> ListFrame1Day;
	public TextMesh TmFrame2Day;




	/// <summary>
	/// Daily reward day index, mirrored from the PlayerPrefs key "Daily_Reward"; values 0 to 6 map
	/// to the seven frames, and anything higher uses the second frame layout.
	/// </summary>
	private int CountDay;
	/// <summary>
	/// Shared modal flag: while true, Update disables the menu GraphicRaycaster and tk2dUICamera so
	/// buttons behind a popup get no input.
	/// </summary>
	private bool visiblePopup;
	/// <summary>
	/// Stops getHintFromVideo from requesting a second rewarded video while one is pending.
	/// </summary>
	private bool isWatchVideo;

	/// <summary>
	/// Chooses in clickStar between the timed star popup and the watch-video popup.
	/// </summary>
	private bool isHaveStar;
	/// <summary>
	/// Local position of ImageStar captured in Start, restored after its tweens are killed.
	/// </summary>
	private Vector3 posHaveStar;
	/// <summary>
	/// Set when LifeFunctionality reports completion; the popup close handlers check it to replay
	/// DailyOnCompleted, and hideDailyReward clears it.
	/// </summary>
	private bool isHaveRewardDaily;

	private AdsController ads;

	void Awake()
	{
		if(MenuConstrollerScript.Instanced == null)
		{
			MenuConstrollerScript.Instanced = this;
		}
		visiblePopup = false;
		isWatchVideo = false;
		isHaveStar = false;
		isHaveRewardDaily = false;
	}

	/// <summary>
	/// Subscribing here and unsubscribing in OnDisable keeps each handler attached once, and only
	/// while the menu is active.
	/// </summary>
	void OnEnable()
	{
		AndroidDialog.onDialogPopupComplete += OnDialogPopupComplete;
		LifeFunctionality.OnCompleted += DailyOnCompleted;
	}
	void OnDisable()
	{
		AndroidDialog.onDialogPopupComplete -= OnDialogPopupComplete;
		LifeFunctionality.OnCompleted -= DailyOnCompleted;
	}

	void OnDialogPopUp(string title, string content , string ok, string cancle)
	{
		NativeDialog d = new NativeDialog(title, content, ok, cancle);
		d.init();
	}

	/// <summary>
	/// A YES answer opens this app's own store page through the market URI.
	/// </summary>
	void OnDialogPopupComplete(MessageState state)
	{
		if(state == MessageState.YES)
		{
			Application.OpenURL("market://details?id=" + Application.identifier);
		}
	}

	void Start ()
	{	
		SetSound();
		// Captured before any tween moves the star, so hidePopupHaveStar can put it back.
		posHaveStar = ImageStar.transform.localPosition;
		DOTween.Init();

		
		PreloadControllerScript.instance.currentScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
		ads = PreloadControllerScript.instance.GetComponent<AdsController>();
		showBannerFollowCL(AdsController._AdsControllerContainerData.banner_home);
		// With both reward networks disabled the button gets the disabled sprite;
		// loadAllDataSuccess switches it back.
		if(!ads.enable_face_reward && !ads.enable_admob_reward)
		{
			BtnWatchVideo.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("xemngay_btn_disable");
		}

		
		PreloadControllerScript.instance.currentSelectLevel = 0;
		PreloadControllerScript.instance.currentTime = 0;
		tx_hint.text = PreloadControllerScript.instance.data.currentHint.ToString();
		// Must run before anything indexes data.score by category.
		ResetCategory();

		
		if(Contants.IS_CHECK_UPDATE)
		{
			// The static flag is cleared so the dialog does not reappear when the menu scene loads
			// again.
			Contants.IS_CHECK_UPDATE = false;
			OnDialogPopUp(Contants.STR_ALL_GAME[19], Contants.STR_ALL_GAME[20], Contants.STR_ALL_GAME[21], Contants.STR_ALL_GAME[22]);
		}
		
		// Fresh data shows the banner popup. An icon that is already active only reloads the image
		// and shows the icon. Otherwise only the daily reward is checked. addMoreGame ends with
		// its own daily reward step.
		if(Contants.IS_MORE_GAME)
		{
			Contants.IS_MORE_GAME = false;
			addMoreGame();
		}
		else if(Contants.ACTIVE_MORE_GAME_ICON)
		{
			addMoreGame();
			BtnGameIcon.SetActive(true);
		}
		else
		{
			checkDailyReward(false);
		}

		// hideDailyReward writes this key, so once the first daily reward is claimed, each later
		// visit restarts the countdown.
		if(PlayerPrefs.HasKey("AllowCountTime"))
		{
			LifeFunctionality.Instance.startCountTime();
		}
		PreloadControllerScript.instance._GameStatus = GameStatus.HOME;
	}

	/// <summary>
	/// Uses the asset whose size equals the home banner constants and starts downloading its image;
	/// the daily reward step then runs without waiting for the download.
	/// </summary>
	private void addMoreGame()
	{
		currentLink = PreloadControllerScript.instance.MoreGameData.link;
		StartCoroutine(WaitImageMoreGame(PreloadControllerScript.instance.MoreGameData.assets.Find(x => x.width.Equals(Contants.MOREGAME_HOME_WIDTH) && x.height.Equals(Contants.MOREGAME_HOME_HEIGHT)).url));

		if(isHaveRewardDaily)
		{
			DailyOnCompleted();
			return;
		}
		checkDailyReward(false);
	}

	/// <summary>
	/// Caches the downloaded sprite on the matching asset. Only the first successful load per
	/// session (FIRSTLY_HOME) opens the popup; later visits just refresh the cache.
	/// </summary>
	IEnumerator WaitImageMoreGame(string url) 
	{
		Sprite sp = null;
		var www = new WWW (url);
		yield return www;
		if (www.error == null) {
			var tx = www.texture;
			sp = Sprite.Create (tx, new Rect (0, 0, tx.width, tx.height), Vector2.one / 2);
			PreloadControllerScript.instance.MoreGameData.assets.Find(x => x.url == url).sp = sp;
		}

		if(sp != null && !Contants.FIRSTLY_HOME)
		{
			PopupMoreGameBanner.sprite = sp;
			Contants.FIRSTLY_HOME = true;
			showMoreGame();
		}
	}
	

	/// <summary>
	/// Spawns the bonus label under AnchorCenter, spins child 0 endlessly and writes the text into
	/// child 1. After a one-AnimationDuration delay it shrinks to 0.1 while flying to the top-right
	/// anchor. The text is display only; the count shown afterwards is read from data.currentHint.
	/// </summary>
	void runBonusHintToHint(string text)
	{
		GameObject BhObj = Instantiate(BonusHintObj, Vector3.zero, Quaternion.identity);
		BhObj.transform.SetParent(GameObject.Find("AnchorCenter").transform, false);
		BhObj.transform.GetChild(0).gameObject.transform.DOLocalRotate(Vector3.forward * 359, 2.0f, RotateMode.WorldAxisAdd).SetLoops(-1, LoopType.Incremental);
		BhObj.transform.GetChild(1).gameObject.GetComponent<TextMesh>().text = text;
		Sequence ActionPop = DOTween.Sequence();

		Transform anchorTransform = AnchorTopRight.transform;
		Transform anchorChild = AnchorTopRight.transform.GetChild(0).gameObject.transform;
		// Target is the anchor's local position plus its first child's, e.g. anchor (3, 4, 0) and
		// child (-0.5, 0, 0) give (2.5, 4, 0).
		Vector3 pos = anchorTransform.localPosition + anchorChild.localPosition;
		ActionPop.Append(BhObj.transform.DOScale(0.1f, Contants.AnimationDuration));
		ActionPop.Join(BhObj.transform.DOLocalMove(pos, Contants.AnimationDuration));

		// Completion is the common exit of every reward flow: it clears both popup flags, plays a
		// particle at z -1 that is destroyed after 2 seconds, refreshes the hint text and resumes
		// the daily reward.
		ActionPop.OnComplete(delegate() {
			Destroy(BhObj);
			isWatchVideo = false;
			visiblePopup = false;

			GameObject p1 = Instantiate(particle, pos, Quaternion.identity);
			p1.transform.SetParent(GameObject.Find("AnchorCenter").transform, false);
			p1.transform.localPosition = new Vector3(pos.x, pos.y, -1f);
			StartCoroutine(destroyParticleWhenComplete(p1));
			tx_hint.text = PreloadControllerScript.instance.data.currentHint.ToString();

			if(isHaveRewardDaily)
			{
				DailyOnCompleted();
				return;
			}
			checkDailyReward(false);

			
		});

		ActionPop.SetDelay(Contants.AnimationDuration);
		ActionPop.Play();
	}
	/// <summary>
	/// Polls flags that PreloadControllerScript sets from ad callbacks. A completed video is
	/// awarded only once its close is also reported; both flags are then cleared, the screen slides
	/// up to y 10, and "+30" is animated.
	/// </summary>
	void Update()
	{
		if(PreloadControllerScript.instance.isRunAdsRewardVideoCompleted)
		{
			if(PreloadControllerScript.instance.isCloseAdsRewardVideo)
			{
				PreloadControllerScript.instance.isRunAdsRewardVideoCompleted = false;
				PreloadControllerScript.instance.isCloseAdsRewardVideo = false;
				ScreenWatchVideo.transform.DOMoveY(10,Contants.AnimationDuration).SetEase(Ease.InBounce).SetLoops(0,LoopType.Yoyo).OnComplete(delegate() {
					runBonusHintToHint("+30");
				});
			}
		}

		// Reapplied every frame, so any popup only needs to set visiblePopup.
		if(visiblePopup)
		{
			grCanvasMenu.enabled = false;
			MainCamera.GetComponent<tk2dUICamera>().enabled = false;
		}else{
			grCanvasMenu.enabled = true;
			MainCamera.GetComponent<tk2dUICamera>().enabled = true;
			
		}

		// Reached only by a close without completion, because the block above already consumed the
		// flag on a completed one; the user can then request another video.
		if(PreloadControllerScript.instance.isCloseAdsRewardVideo)
		{
			PreloadControllerScript.instance.isCloseAdsRewardVideo = false;
			isWatchVideo = false;
		}
	}

	IEnumerator destroyParticleWhenComplete(GameObject par)
	{
		yield return new WaitForSeconds(2f);
		Destroy(par);
	}

	/// <summary>
	/// Pads with zeros or trims from the end until the count equals TOTAL_CATEGORY, e.g. with 10
	/// categories a 7-entry list gains three zeros and a 12-entry list loses its last two.
	/// </summary>
	public void ResetCategory()
	{
		while(PreloadControllerScript.instance.data.score.Count < Contants.TOTAL_CATEGORY)
		{
			PreloadControllerScript.instance.data.score.Add(0);
		}

		while(PreloadControllerScript.instance.data.score.Count > Contants.TOTAL_CATEGORY)
		{
			PreloadControllerScript.instance.data.score.RemoveAt(PreloadControllerScript.instance.data.score.Count -1);
		}
	}

	Color colorBox(string name)
	{
		Color crBox;
		ColorUtility.TryParseHtmlString(name, out crBox);
		return crBox;
	}

	/// <summary>
	/// Persists the toggle inverted: 0 under "sound" means on and 1 means off.
	/// </summary>
	public void soundOn()
	{
		Contants.SOUND_ON = SoundView.IsOn;
		if (Contants.SOUND_ON) {
			PlayerPrefs.SetInt ("sound", 0); 
		} else {
			PlayerPrefs.SetInt ("sound", 1); 
		}
		SetSound();
	}
	/// <summary>
	/// The selections are stored on the preload singleton before the Game scene loads, so that
	/// scene can read them.
	/// </summary>
	public void goToGame(int category , int stage)
	{
		PreloadControllerScript.instance.currentSelectCategory = category;
		PreloadControllerScript.instance.currentSelectStage = stage;
		PreloadControllerScript.instance.loadSceneByName("Game");
	}

	/// <summary>
	/// Also writes the state back to the toggle, so at Start it matches the stored setting; logs an
	/// event on every call.
	/// </summary>
	void SetSound()
	{
		if(Contants.SOUND_ON)
		{
			LogEvent.instance.LogEventNon("SOUND_ON");
			AudioListener.volume = 1f;
			SoundView.IsOn = true;
		}else
		{
			LogEvent.instance.LogEventNon("SOUND_OFF");
			AudioListener.volume = 0f;
			SoundView.IsOn = false;
		}
	}

	private void clickStar()
	{
		if(isHaveStar)
		{
			showPopupHaveStar();
			return;
		}
		showPopupWatchVideo();
	}

	private void showPopupHaveStar()
	{
		// The text is a localized prefix followed by "15", matching the 15 hints granted in
		// hidePopupHaveStar.
		PopupHaveStarFromCountTime.transform.GetChild(1).gameObject.GetComponent<TextMesh>().text = Contants.STR_ALL_GAME[23] + "15";
		visiblePopup = true;
		PopupHaveStarFromCountTime.transform.DOMoveY(0, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0,LoopType.Yoyo);
	}

	private void hidePopupHaveStar()
	{
		// After the slide-out it grants 15 hints, resets the timer, clears isHaveStar and restores
		// the star before animating "+15"; visiblePopup is cleared by that animation's completion.
		PopupHaveStarFromCountTime.transform.DOMoveY(8, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0,LoopType.Yoyo).OnComplete(delegate() {
			PreloadControllerScript.instance.data.currentHint += 15;
			LifeFunctionality.Instance.resetTime();
			isHaveStar = false;
			ImageStar.transform.DOKill();
			ImageStar.transform.localPosition = posHaveStar;

			runBonusHintToHint("+15");
		});
	}

	private void showRateGame()
	{
		if(!visiblePopup)
		{
			LogEvent.instance.LogEventNon("RATING_CLICKED");
			ScreenRateGame.SetActive(true);
			visiblePopup = true;
		}
	}

	private void hideRateGame()
	{
		if(visiblePopup)
		{
			// Clears the stars and resets countRate to 0 before closing, so the next opening
			// starts blank.
			clickStarRate(0, "Góp ý");
			visiblePopup = false;
			ScreenRateGame.SetActive(false);

			if(isHaveRewardDaily)
			{
				DailyOnCompleted();
				return;
			}
			checkDailyReward(false);
		}
	}

	void rateStar1()
	{
		clickStarRate(1, "Đánh giá");
	}

	void rateStar2()
	{
		clickStarRate(2, "Đánh giá");
	}

	void rateStar3()
	{
		clickStarRate(3, "Đánh giá");
	}

	void rateStar4()
	{
		clickStarRate(4, "Đánh giá");
	}

	void rateStar5()
	{
		clickStarRate(5, "Đánh giá");
	}

	/// <summary>
	/// Lights the first numberRate sprites and dims the rest, e.g. 3 with five sprites gives three
	/// lit and two dimmed; 0 dims all.
	/// </summary>
	void clickStarRate(int numberRate, string txRate)
	{
		int i = 0;
		foreach(tk2dSprite s in List_Sprite_Rate)
		{
			if(i < numberRate)
			{
				s.SetSprite("purate_star");
			}else{
				s.SetSprite("purate_starback");
			}
			i++;
		}
		countRate = numberRate;
		tx_rate.text = txRate;
	}

	void confirmRate()
	{
		// Three or more stars open the store; lower ratings only log feedback. Either way the
		// popup then closes.
		if (countRate > 2) {
			LogEvent.instance.LogEventNon("USER_RATED");
			Application.OpenURL("market://details?id=" + Application.identifier);
		}else{
			LogEvent.instance.LogEventNon("FEEDBACK_CLICKED");
		}
		hideRateGame();
	}

	void ShowFeedBack()
	{
		hideRateGame();
	}

	/// <summary>
	/// Blank or whitespace links are ignored; openLink is reset on both outcomes of
	/// waitTimeToOpenLink.
	/// </summary>
	public void openLinkMoreGame()
	{
		if(string.IsNullOrEmpty(currentLink))
		{
			return;
		}
		if(currentLink.Trim().Equals(""))
		{
			return;
		}
		
		if(!openLink)
		{
			openLink = true;
			StartCoroutine(waitTimeToOpenLink());
		}
	}

	IEnumerator waitTimeToOpenLink()
	{
		var www = new WWW (currentLink);
		yield return www;
		if (www.error == null) {
		openLink = false;
		// The response is parsed as JSON, and its "link" value is opened only when it is a market
		// details URI.
		var packageLink = LitJson.JsonMapper.ToObject (www.text);
		var strPacketLink = packageLink["link"].ToString();

			if(strPacketLink.Contains("market://details?id="))
			{
				Application.OpenURL(strPacketLink);
			}
		}else{
			openLink = false;
		}
	}

	private void showMoreGame()
	{
		if(!visiblePopup)
		{
			// The banner ad stays hidden while this popup is up; hidePopupMoreGameComplete shows
			// it again.
			hideBanner();
			ScreenMoreGame.SetActive(true);
			visiblePopup = true;

			RectImage.DOAnchorPosY(0, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo);
		}
	}

	public void hideMoreGame()
	{
		if(visiblePopup)
		{
			// Slides the image to anchored Y 800, then the completion handler restores the banner,
			// shows the icon and resumes the daily reward.
			RectImage.DOAnchorPosY(800, Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0, LoopType.Yoyo).OnComplete(hidePopupMoreGameComplete);
		}
	}

	void hidePopupMoreGameComplete()
	{
		showBannerFollowCL(AdsController._AdsControllerContainerData.banner_home);
		visiblePopup = false;
		ScreenMoreGame.SetActive(false);
		BtnGameIcon.SetActive(true);
		// Static flag that makes the next Start take the icon branch.
		Contants.ACTIVE_MORE_GAME_ICON = true;

		if(isHaveRewardDaily)
		{
			DailyOnCompleted();
			return;
		}
		checkDailyReward(false);
	}
	

	private void showPopupWatchVideo()
	{
		if(!visiblePopup)
		{
			visiblePopup = true;
			ScreenWatchVideo.transform.DOMoveY(0,Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0,LoopType.Yoyo).OnComplete(delegate() {
			});
		}
	}

	public void hideScreenWatchVideo()
	{
		// Closes only when a popup is open and the screen's scale is exactly one; visiblePopup
		// clears after the slide to y 10.
		if(visiblePopup && ScreenWatchVideo.transform.localScale == Vector3.one)
		{
			ScreenWatchVideo.transform.DOMoveY(10,Contants.AnimationDuration).SetEase(Ease.Linear).SetLoops(0,LoopType.Yoyo).OnComplete(delegate() {
				visiblePopup = false;
			});
		}
	}



	/// <summary>
	/// Closes the popup first, then stops with a message when offline or when rewards are disabled.
	/// If the ad data has not loaded, it asks the preload object to load ads and sets visiblePopup
	/// to keep menu input blocked. Otherwise it shows one video.
	/// </summary>
	private void getHintFromVideo()
	{
		hideScreenWatchVideo();

		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[1]);
			return;
		}else if(!ads.isLoadDataAdsSuccess)
		{
			PreloadControllerScript.instance.loadAds();
			visiblePopup = true;
			return;
		}
		else if(!ads.enable_face_reward && !ads.enable_admob_reward)
		{
			new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
			return;
		}
		
		if(!isWatchVideo)
		{
			ads.ShowLoadAds("Video", "GetMoveHint");
			isWatchVideo = true;
		}
	}

	/// <summary>
	/// Restores the enabled button sprite and starts the reward video directly, unless both reward
	/// networks are disabled.
	/// </summary>
	public void loadAllDataSuccess()
	{
		if(!ads.enable_face_reward && !ads.enable_admob_reward)
		{
			new NativeMessage(Contants.STR_ALL_GAME[0], Contants.STR_ALL_GAME[2]);
			return;
		}

		BtnWatchVideo.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("xemngay_btn");
		ads.ShowLoadAds("Video", "GetMoveHint");
		isWatchVideo = true;
	}

	private void ShowLeaderBoard()
	{
		LbManager.ShowLeaderboard();
	}

	/// <summary>
	/// Only the value 1 shows the banner; any other value leaves it as it is.
	/// </summary>
	private void showBannerFollowCL(int numbercl)
	{
		bool showBannerImpression = ads.enable_admob_banner;
		if(numbercl.Equals(1))
		{
			ads.ShowBanner(showBannerImpression);
		}
	}

	void hideBanner()
	{
		bool showBannerImpression = ads.enable_admob_banner;
		ads.HideBanner(showBannerImpression);
	}
	

	/// <summary>
	/// Records the pending reward, then waits if the more-game screen, the rate screen or the
	/// watch-video screen is open. The video screen counts as open below y 10, its hidden height,
	/// so at y 0 this returns. Each popup's close handler calls this again.
	/// </summary>
	void DailyOnCompleted()
	{
		isHaveRewardDaily = true;

		bool check = ScreenMoreGame.activeSelf;
		Debug.Log("ScreenMoreGame : " + check);
		if(check)
		{
			return;
		}
		
		check = ScreenRateGame.activeSelf;
		Debug.Log("ScreenRateGame : " + check);
		if(check)
		{
			return;
		}

		check = ScreenWatchVideo.transform.position.y < 10;
		Debug.Log("ScreenWatchVideo : " + check);
		if(check)
		{
			return;
		}

		checkDailyReward(true);
		showDailyReward();
	}

	/// <summary>
	/// On the first run ever it creates the key at 0 and shows the popup at once. A true argument
	/// advances the day and saves it. Past day 6 only the week text is set, e.g. CountDay 7 gives
	/// "Ngày 8". Otherwise frames up to CountDay are marked claimed, e.g. CountDay 2 marks frames 0
	/// to 2; frame 6 uses its own sprite pair.
	/// </summary>
	void checkDailyReward(bool isReward)
	{
		Debug.Log("checkDailyReward : " + isReward);
		//Show daily reward
		if(PlayerPrefs.HasKey("Daily_Reward"))
		{
			CountDay = PlayerPrefs.GetInt("Daily_Reward", 0);
		}else
		{
			PlayerPrefs.SetInt("Daily_Reward", 0);
			CountDay = 0;
			showDailyReward();
		}

		if(isReward)
		{
			CountDay++;
			PlayerPrefs.SetInt("Daily_Reward", CountDay);
		}

		if(CountDay > 6)
		{
			TmFrame2Day.text = "Ngày " + (CountDay + 1);
			return;
		}

		int i = 0;
		string checkSprite = "";

		foreach(tk2dSprite s in ListFrame1Day)
		{
			if(i <= CountDay)
			{
				checkSprite = i.Equals(6) ? "1x_scingame_puthuongtuan_imgboxdanhan7":"1x_scingame_puthuongtuan_imgboxdanhan";
				s.gameObject.transform.GetChild(1).gameObject.SetActive(true);
			}else
			{
				checkSprite = i.Equals(6) ?"1x_scingame_puthuongtuan_imgboxngay7":"1x_scingame_puthuongtuan_imgboxchuanhan";
				s.gameObject.transform.GetChild(1).gameObject.SetActive(false);
			}
			s.SetSprite(checkSprite);
			i++;
		}
	}

	void showDailyReward()
	{
		Debug.Log("showDailyReward");
		hideBanner();
		
		visiblePopup = true;
		ScreenDailyReward.SetActive(true);
		
		// Frame 0 covers the first seven days, frame 1 every later day.
		ListFrameDailyReward[CountDay > 6 ? 1 : 0].SetActive(true);
	}

	void hideDailyReward()
	{
		Debug.Log("CountDay"+CountDay);
		// Written here so Start restarts the countdown on later menu visits; day 0 starts the
		// timer, later days reset it.
		PlayerPrefs.SetInt("AllowCountTime", 1);
		if(CountDay == 0)
		{
			LifeFunctionality.Instance.startCountTime();
		}else{
			LifeFunctionality.Instance.resetTime();
		}
		PreloadControllerScript.instance.dailyReward(CountDay);
		visiblePopup = false;
		isHaveRewardDaily = false;
		int countmax = (CountDay > 6) ? 1 : 0;
		ListFrameDailyReward[countmax].SetActive(false);
		ScreenDailyReward.SetActive(false);

		// Capped at 6, so dailyCoin needs at least seven entries; e.g. CountDay 9 reads
		// dailyCoin[6].
		int CountCoin = CountDay > 6 ? 6 : CountDay;

		runBonusHintToHint(PreloadControllerScript.instance.dailyCoin[CountCoin].ToString());
		
		showBannerFollowCL(AdsController._AdsControllerContainerData.banner_home);
	}

	
}
