/*
 * Stick level in which only btn_true counts at first. Its two children alternate between spread
 * apart (±0.2 on x) and together with each click. Once the click tally exceeds a threshold redrawn
 * from 3 to 6, the shared counter C2S1L06_count_btn_stick goes to 1. The sticks then stay
 * together, btn_true drops to y = -4, and every C2S1L06-tagged object gets its collider and sprite
 * turned on. Update then raises the counter to 2 and starts the win coroutine.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class C2S1Level06 : MonoBehaviour
{
	private int stickOpen;

	private int randomCountClick;

	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S1L06_count_btn_stick = 0;
		this.stickOpen = 0;
		this.randomCountClick = 0;
		// Tagged objects start hidden, and their BoxCollider is disabled, so they receive no
		// OnMouseDown until the stick stage is finished.
		foreach (GameObject btn in GameObject.FindGameObjectsWithTag("C2S1L06"))
		{
			btn.GetComponent<BoxCollider>().enabled = false;
			btn.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
		}
		GameObject btnTrue = GameObject.Find("btn_true");
		btnTrue.transform.GetChild(0).gameObject.transform.localPosition = Vector3.right * 0.2f;
		btnTrue.transform.GetChild(1).gameObject.transform.localPosition = Vector3.left * 0.2f;
		btnTrue.transform.localPosition = new Vector3(0f, -2.5f, -0.2f);
	}

	private System.Collections.IEnumerator waitTimeToNextLevel()
	{
		yield return new WaitForSeconds(0f);
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S1L06_count_btn_stick == 1)
		{
			GameConstrollerScript.Instance.C2S1L06_count_btn_stick++;
			base.StartCoroutine("waitTimeToNextLevel");
		}
	}

	private void OnMouseDown()
	{
		// Once the counter reaches 1, even clicks on btn_true fail, as do clicks on any other
		// object carrying this script.
		if (GameConstrollerScript.Instance.C2S1L06_count_btn_stick < 1 && base.gameObject.name == "btn_true")
		{
			this.stickOpen = UnityEngine.Random.Range(3, 7);
			this.randomCountClick++;
			// Odd tallies spread the children apart and even tallies close them. Clicks 1, 2 and 3
			// give apart, together, apart.
			if (this.randomCountClick % 2 == 0)
			{
				base.gameObject.transform.GetChild(0).gameObject.transform.localPosition = Vector3.zero;
				base.gameObject.transform.GetChild(1).gameObject.transform.localPosition = Vector3.zero;
			}
			else
			{
				base.gameObject.transform.GetChild(0).gameObject.transform.localPosition = Vector3.right * 0.2f;
				base.gameObject.transform.GetChild(1).gameObject.transform.localPosition = Vector3.left * 0.2f;
			}
			if (this.randomCountClick > this.stickOpen)
			{
				this.randomCountClick = 0;
				GameConstrollerScript.Instance.C2S1L06_count_btn_stick++;
				base.gameObject.transform.GetChild(0).gameObject.transform.localPosition = Vector3.zero;
				base.gameObject.transform.GetChild(1).gameObject.transform.localPosition = Vector3.zero;
				base.gameObject.transform.localPosition = new Vector3(0f, -4f, -0.2f);
				foreach (GameObject btn in GameObject.FindGameObjectsWithTag("C2S1L06"))
				{
					btn.GetComponent<BoxCollider>().enabled = true;
					btn.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
				}
			}
			GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
			return;
		}
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
