/*
 * Frozen-penguin level. Repeated clicks on this object advance the shared counter
 * C2S1L03_count_btn_penguin through three stages, swapping the child sprite from frozen to two
 * crack sprites and then to the penguin. Every accepted click also blanks the Tx_Challenge text.
 * Update starts a win after 3–5 seconds at stage 3, and later clicks report failure through
 * AnswerFail.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class C2S1Level03 : MonoBehaviour
{
	private int penguinOpen;

	private int randomCountClick;

	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S1L03_count_btn_penguin = 0;
		this.penguinOpen = 0;
		this.randomCountClick = 0;
		base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S1_L8_frozen_penguin");
	}

	private System.Collections.IEnumerator waitTimeToNextLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(3f, 5f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S1L03_count_btn_penguin == 3)
		{
			GameConstrollerScript.Instance.C2S1L03_count_btn_penguin++;
			base.StartCoroutine("waitTimeToNextLevel");
		}
	}

	private void OnMouseDown()
	{
		if (GameConstrollerScript.Instance.C2S1L03_count_btn_penguin < 3)
		{
			// The threshold is redrawn from 3 to 6 on every click, because the integer
			// Random.Range excludes its upper bound.
			this.penguinOpen = UnityEngine.Random.Range(3, 7);
			this.randomCountClick++;
			// Example: if the draw is 4, the fifth click (tally 5 > 4) advances a stage and resets
			// the tally. Because the threshold changes on each click, the exact count varies.
			if (this.randomCountClick > this.penguinOpen)
			{
				this.randomCountClick = 0;
				GameConstrollerScript.Instance.C2S1L03_count_btn_penguin++;
				switch (GameConstrollerScript.Instance.C2S1L03_count_btn_penguin)
				{
				case 1:
					base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S1_L8_crack1");
					break;
				case 2:
					base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S1_L8_crack2");
					break;
				case 3:
					base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S1_L8_penguin");
					break;
				}
			}
			GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
			return;
		}
		this.AnswerFail();
	}

	private void AnswerFail()
	{
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
