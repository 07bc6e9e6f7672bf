/*
 * Fetches cross-promotion data from Contants.URL_MORE_GAME with device details added as query
 * parameters. JsonUtility parses the response into MoreGameApi, which is stored on
 * PreloadControllerScript and sets IS_MORE_GAME; then the home-size banner image is downloaded.
 * Each outcome (offline, request error, null parse, banner loaded, 5-second timeout) reports with
 * SendMessage("loadMoreGameSuccess"). The success and timeout paths each check the other's flag
 * before reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using LitJson;
using UnityEngine;

/// <summary>
/// Field names must match the JSON keys for JsonUtility to fill them.
/// </summary>
[System.Serializable]
public class MoreGameApi {
    public string icon;
    public string name;
    public List<MoreGameInfo> assets;
    public string desc;
    public string link;
    public string html;
    public static MoreGameApi CreateFromJSON(string jsonString)
    {
        return JsonUtility.FromJson<MoreGameApi>(jsonString);
    }
}

[System.Serializable]
public class MoreGameInfo
{
	public string url;
    public int width;
    public int height;
    public string ratio;
    /// <summary>
    /// Filled after download with the sprite built from this asset's image.
    /// </summary>
    public Sprite sp;
}

public class MoreGame : MonoBehaviour {

	public PreloadControllerScript cPlScript;
	private string UrlPackage;
	/// <summary>
	/// Downloaded and expected image counts; WaitTimeToSuccess polls until they are equal.
	/// </summary>
	private int countImage;
	private int totalImage;
	/// <summary>
	/// Set by RequestTimeOut after it reports, so a late image load stays silent.
	/// </summary>
	private bool isTimeOut;
	private bool isLoadSuccess;

	void Awake()
	{
		UrlPackage = Contants.URL_MORE_GAME;
	}

	public void getMoreGame()
	{
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
			SendMessage("loadMoreGameSuccess");
			return;
		}
		StringBuilder UrlCustom = new StringBuilder(UrlPackage);
		UrlCustom.Append("&package_name="+Application.identifier);
		UrlCustom.Append("&lang="+Application.systemLanguage.ToString());
		// The location and ifa parameters are sent empty.
		UrlCustom.Append("&location=");
		UrlCustom.Append("&orientation="+Input.deviceOrientation.ToString());
		UrlCustom.Append("&device_type="+SystemInfo.deviceType);
		UrlCustom.Append("&android_version="+SystemInfo.operatingSystem);
	    UrlCustom.Append("&ifa=");
	    UrlCustom.Append("&uuid="+SystemInfo.deviceUniqueIdentifier);
		UrlCustom.Append("&system=android");
		UrlCustom.Append("&sdk_version=1.0");

	    var request = new WWW(UrlCustom.ToString());
		StartCoroutine(WaitForRequestMoreGame(request));

	}

	IEnumerator WaitForRequestMoreGame(WWW www)
	{
		 yield return www;
		 if (www.error == null) {
			setData(www.text);
		 }else{
			SendMessage("loadMoreGameSuccess");
         }    
	}

	IEnumerator WaitForLoadingImage(string url, int countList) 
	{
		var www = new WWW (url);
		yield return www;
		if (www.error == null) {
			var tx = www.texture;
			Sprite sp = Sprite.Create (tx, new Rect (0, 0, tx.width, tx.height), Vector2.one / 2);
			cPlScript.MoreGameData.assets[countList].sp = sp;

			// Incremented only on success; on error the count never reaches totalImage and the
			// timeout path reports instead.
			countImage++;
         }
	}
	private void setData(string value)
	{
		var apiModel = MoreGameApi.CreateFromJSON(value);
		if(apiModel != null)
		{
			cPlScript.MoreGameData = apiModel;
			Contants.IS_MORE_GAME = true;
			requestImageMoreGame(apiModel);
			StartCoroutine(WaitTimeToSuccess());
		}else
		{
			SendMessage("loadMoreGameSuccess");
		}
	}
	
	private void requestImageMoreGame(MoreGameApi moreGame)
	{
		countImage = 0;
		// Only the single home banner is downloaded, so one image completes the load.
		totalImage = 1;

		MoreGameInfo banner = moreGame.assets.Find(x => x.width.Equals(Contants.MOREGAME_HOME_WIDTH) && x.height.Equals(Contants.MOREGAME_HOME_HEIGHT));
		StartCoroutine(WaitForLoadingImage(banner.url, moreGame.assets.IndexOf(banner)));
	}

	IEnumerator WaitTimeToSuccess()
	{
		StartCoroutine(RequestTimeOut());
		while(countImage < totalImage)
		{
			yield return null;
		}
		if(!isTimeOut)
		{
			isLoadSuccess = true;
			SendMessage("loadMoreGameSuccess");
		}
	}

	/// <summary>
	/// Checks once a second up to five times, e.g. a banner ready at 2.3 seconds ends the loop at
	/// the next check without reporting.
	/// </summary>
	IEnumerator RequestTimeOut()
    {
        var timeout = 5;
        while (timeout > 0 && !isLoadSuccess)
        {
            timeout--;
            yield return new WaitForSeconds(1f);
        }
        if (!isLoadSuccess)
        {
			isTimeOut = true;
            SendMessage("loadMoreGameSuccess");
        }
    }

	/// <summary>
	/// True only for a JSON object that has the key; null or non-object data returns false.
	/// </summary>
	private bool JsonDataContainsKey(LitJson.JsonData data, string key)
    {
        bool bRet = false;

        if (data == null)
            return bRet;

        if (!data.IsObject)
            return bRet;

        System.Collections.IDictionary dictionary = data as System.Collections.IDictionary;

        if (dictionary == null)
            return bRet;

        if (dictionary.Contains(key))
            bRet = true;

        return bRet;
    }
}
