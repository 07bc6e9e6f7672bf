/*
 * Any click on this object reports Fail and sets isAnswer on the controller.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class C1S5Level4 : MonoBehaviour {

	void OnMouseDown ()
	{

		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
