/*
 * A mouse press reports a win if this object is named btn_true and a failure for any other name;
 * isAnswer is raised in both cases.
 */
using UnityEngine;

public class C2S1Level04 : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnMouseDown()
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
