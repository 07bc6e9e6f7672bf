/*
 * A click is ignored while the controller's popup is visible. Otherwise btn_true reports True, any
 * other name reports Fail, and isAnswer is set.
 */
using UnityEngine;

public class C1S4Level0 : MonoBehaviour
{
	void Update ()
	{
		
	}

	void OnMouseDown ()
	{
		if (!GameConstrollerScript.Instance.visiblePopup) {
			if (this.gameObject.name == "btn_true") {
				GameConstrollerScript.Instance.gameState = GameState.True;
			} else {
				GameConstrollerScript.Instance.gameState = GameState.Fail;
			}
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}

}
