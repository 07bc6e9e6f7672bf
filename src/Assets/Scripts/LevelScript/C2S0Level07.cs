/*
 * Frozen-button level. Repeated clicks on this object advance the shared counter
 * C2S0L07_count_btn_red through three stages, and the child sprite changes from frozen to cracked
 * to red. Update starts a delayed win when the counter reaches 3, and clicking after that reports
 * failure.
 */
using System;
using UnityEngine;

public class C2S0Level07 : MonoBehaviour
{
	private int btnOpen;

	private int randomCountClick;

	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S0L07_count_btn_red = 0;
		this.btnOpen = 0;
		this.randomCountClick = 0;
		base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S0_L16_frozen_btn");
	}

	private System.Collections.IEnumerator waitTimeToNextLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(3f, 5f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S0L07_count_btn_red == 3)
		{
			GameConstrollerScript.Instance.C2S0L07_count_btn_red++;
			base.StartCoroutine("waitTimeToNextLevel");
		}
	}

	private void OnMouseDown()
	{
		if (GameConstrollerScript.Instance.C2S0L07_count_btn_red < 3)
		{
			// The integer overload of Random.Range excludes its upper bound, so the threshold
			// falls between 3 and 6. It is redrawn on every click rather than fixed for each
			// stage.
			this.btnOpen = UnityEngine.Random.Range(3, 7);
			this.randomCountClick++;
			if (this.randomCountClick > this.btnOpen)
			{
				this.randomCountClick = 0;
				GameConstrollerScript.Instance.C2S0L07_count_btn_red++;
				switch (GameConstrollerScript.Instance.C2S0L07_count_btn_red)
				{
				case 1:
					base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S0_L16_cracked_ice");
					break;
				case 2:
					base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S0_L16_red_btn");
					// A tally of 10 exceeds any threshold (at most 6), so the third stage comes on
					// the very next click after the button turns red.
					this.randomCountClick = 10;
					break;
				}
			}
			// GameObject.Find skips inactive objects, so once the first click hides this object,
			// later lookups return null.
			GameObject go = GameObject.Find("Tx_Challenge ");
			if (go != null)
			{
				go.SetActive(false);
				return;
			}
		}
		else
		{
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;
		}
	}
}
