/*
 * A click reports True when this object is named btn_true, otherwise Fail, then sets isAnswer on
 * the controller.
 */
using UnityEngine;

public class C1S2Level8 : MonoBehaviour {



	void Update ()
	{
		
	}

	void OnMouseDown ()
	{
		
		if (this.gameObject.name == "btn_true") {
			GameConstrollerScript.Instance.gameState = GameState.True;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}

}
