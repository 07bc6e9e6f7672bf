/*
 * Turtle level. Update on btn_true finds isActiveLevel false, sets it and starts
 * WaitTimeToOpenLevel. After 5–10 seconds that coroutine moves btn_true to a random x between -4
 * and 4 and makes the turtle visible. If gameState is still BeginPlay at that moment, it also
 * starts WaitTimeToFail, which sets failByTimeOut and fails after 1–3 seconds. Clicking btn_true
 * while it shows the plain turtle sprite swaps in the scared sprite, stops all coroutines on this
 * object, including that countdown, and starts a win after 5–7 seconds. Every other click fails.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

public class C2S2Level01 : MonoBehaviour
{
	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameObject btnTrue = GameObject.Find("btn_true");
		btnTrue.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
		btnTrue.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S2_L1_turtle");
	}

	private System.Collections.IEnumerator WaitTimeToOpenLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(5f, 10f));
		if (GameConstrollerScript.Instance.gameState == GameState.BeginPlay)
		{
			base.StartCoroutine("WaitTimeToFail");
		}
		GameObject.Find("btn_true").transform.localPosition = new Vector3(UnityEngine.Random.Range(-4f, 4f), -2.5f, -1f);
		GameObject btnTrue = GameObject.Find("btn_true");
		btnTrue.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
	}

	private System.Collections.IEnumerator WaitTimeToFail()
	{
		GameConstrollerScript.Instance.failByTimeOut = true;
		yield return new WaitForSeconds(UnityEngine.Random.Range(1f, 3f));
		this.AnswerFail();
	}

	private void Update()
	{
		if (!GameConstrollerScript.Instance.isActiveLevel && base.gameObject.name == "btn_true")
		{
			GameConstrollerScript.Instance.isActiveLevel = true;
			base.StartCoroutine("WaitTimeToOpenLevel");
		}
	}

	private void OnMouseDown()
	{
		// Once the scared sprite is set, the name check no longer matches, so a second click falls
		// through to AnswerFail.
		if (base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().CurrentSprite.name == "C2_S2_L1_turtle" && base.gameObject.name == "btn_true")
		{
			base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S2_L1_scared_turtle");
			base.StopAllCoroutines();
			base.StartCoroutine("WaitTimeToNextLevel");
			return;
		}
		this.AnswerFail();
	}

	private System.Collections.IEnumerator WaitTimeToNextLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(5f, 7f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}

	private void AnswerFail()
	{
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
