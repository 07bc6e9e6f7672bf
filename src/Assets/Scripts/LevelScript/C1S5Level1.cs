/*
 * Any pointer press starts a coroutine that waits 0.3 seconds, then reports True and sets isAnswer
 * on the shared controller.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;


public class C1S5Level1 : MonoBehaviour,IPointerDownHandler {

	public void OnPointerDown(PointerEventData eventData){
		
		StartCoroutine ("WaitTimeToNextLevel");
	}

	IEnumerator WaitTimeToNextLevel(){
		yield return new WaitForSeconds (0.3f);

		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;	
	}

}
