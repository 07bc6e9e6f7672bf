/*
 * Any pointer press on this object immediately reports True and sets isAnswer on the controller.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class C1S2Level7 : MonoBehaviour,IPointerDownHandler {

	public void OnPointerDown(PointerEventData eventData){

		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
