/*
 * A pointer press waits 0.3 seconds, then compares the integer in the first child's Text with
 * C1S3L9_totalnumber. Equal values report True and others report Fail.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class C1S3Level9 : MonoBehaviour,IPointerDownHandler {


	public void OnPointerDown(PointerEventData eventData){
		
		StartCoroutine ("WaitTimeToNextLevel");
	}


	IEnumerator WaitTimeToNextLevel(){
		yield return new WaitForSeconds (0.3f);

		// int.Parse throws if the label is not a plain integer, and the coroutine then stops
		// before isAnswer is set.
		if (int.Parse(this.transform.GetChild(0).gameObject.GetComponent<Text>().text) == GameConstrollerScript.Instance.C1S3L9_totalnumber) {
			GameConstrollerScript.Instance.gameState = GameState.True;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}

}
