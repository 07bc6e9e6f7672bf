/*
 * Any click on this object reports Fail and sets isAnswer on the controller.
 */
using UnityEngine;


public class C1S3Level16 : MonoBehaviour
{
	void Update ()
	{
		
	}

	void OnMouseDown ()
	{
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;	
	}


}
