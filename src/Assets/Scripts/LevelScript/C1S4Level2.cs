/*
 * Clicking btn_true switches its child to the wake-up sprite and starts a wait of 5 to 7 seconds,
 * after which the level reports True. Clicking any other object, or clicking while the wake-up
 * sprite shows, reports Fail. Enabling restores btn_true's default sprite.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class C1S4Level2 : MonoBehaviour {


	void OnEnable(){
		resetLevel ();
	}

	void resetLevel(){
		GameObject.Find ("btn_true").transform.GetChild (0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S4_L2_dung");
	}
		
	IEnumerator waitTimeToNextLevel(){
		yield return new WaitForSeconds (Random.Range(5f,7f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;	
	}

	void Update ()
	{
		
	}

	void OnMouseDown ()
	{
		// This check comes first, so a second click on btn_true reports Fail instead of starting a
		// second coroutine.
		if (this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite> ().CurrentSprite.name == "C1_S4_L2_dung_wakeup") {
			AnswerFail ();
			return;
		}
		if (this.gameObject.name == "btn_true") {
			this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S4_L2_dung_wakeup");
			StartCoroutine ("waitTimeToNextLevel");
		} else {
			AnswerFail ();
		}
	}

	void AnswerFail(){
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
