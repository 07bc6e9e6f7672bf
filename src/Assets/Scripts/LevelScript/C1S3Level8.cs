/*
 * A pointer press reports True if this object is named btn_true, otherwise Fail, and sets isAnswer
 * with no delay.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class C1S3Level8 : MonoBehaviour,IPointerDownHandler {

	public void OnPointerDown(PointerEventData eventData){

		if (this.gameObject.name == "btn_true") {
			GameConstrollerScript.Instance.gameState = GameState.True;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}
	
}
