/*
 * A pointer press waits 0.3 seconds. It then reports True if this object is named btn_true,
 * otherwise Fail, and sets isAnswer.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;

public class C1S5Level3 : MonoBehaviour, IPointerDownHandler {

	public void OnPointerDown(PointerEventData eventData){
		
		StartCoroutine ("WaitTimeToNextLevel");
	}

	IEnumerator WaitTimeToNextLevel(){
		yield return new WaitForSeconds (0.3f);
		
		if (this.gameObject.name == "btn_true") {
			GameConstrollerScript.Instance.gameState = GameState.True;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
