/*
 * Reports a win 0.3 seconds after each pointer press on this object, using the shared gameState
 * and isAnswer fields.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class C2S0Level08 : MonoBehaviour, IPointerDownHandler
{
	public void OnPointerDown(PointerEventData eventData)
	{
		base.StartCoroutine("WaitTimeToNextLevel");
	}

	private System.Collections.IEnumerator WaitTimeToNextLevel()
	{
		yield return new WaitForSeconds(0.3f);
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
