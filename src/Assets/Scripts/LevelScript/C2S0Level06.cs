/*
 * Any mouse press on this object's collider reports a win straight away; Update is empty.
 */
using UnityEngine;

public class C2S0Level06 : MonoBehaviour
{
	private void Update()
	{
	}

	private void OnMouseDown()
	{
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
