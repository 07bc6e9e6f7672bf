/*
 * After a 0.3 second delay, a pointer press reports a win if this object is named btn_true and a
 * failure for any other name. This happens only while visiblePopup is false, and that flag is read
 * after the wait, not at the moment of the press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class C2S1Level00 : MonoBehaviour, IPointerDownHandler
{
	public void OnPointerDown(PointerEventData eventData)
	{
		base.StartCoroutine("WaitTimeToNextLevel");
	}

	private System.Collections.IEnumerator WaitTimeToNextLevel()
	{
		yield return new WaitForSeconds(0.3f);
		if (!GameConstrollerScript.Instance.visiblePopup)
		{
			if (base.gameObject.name == "btn_true")
			{
				GameConstrollerScript.Instance.gameState = GameState.True;
			}
			else
			{
				GameConstrollerScript.Instance.gameState = GameState.Fail;
			}
			GameConstrollerScript.Instance.isAnswer = true;
		}
	}
}
