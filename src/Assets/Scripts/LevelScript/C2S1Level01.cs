/*
 * Penguin level in which btn_penguin0 to btn_penguin3 must be clicked in order, tracked by the
 * shared counter C2S1L01_count_btn_penguin. A correct click advances the counter, hides that
 * button's child sprite and blanks the Tx_Challenge text; a wrong click reports failure. Once four
 * clicks are in, Update reports the win immediately and bumps the counter to 5 so the win fires
 * only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S1Level01 : MonoBehaviour
{
	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S1L01_count_btn_penguin = 0;
		foreach (GameObject penguin in GameObject.FindGameObjectsWithTag("C2S1L01"))
		{
			penguin.GetComponent<tk2dSprite>().color = Color.white;
		}
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S1L01_count_btn_penguin == 4)
		{
			GameConstrollerScript.Instance.C2S1L01_count_btn_penguin++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;
		}
	}

	private void OnMouseDown()
	{
		if (base.gameObject.name == "btn_penguin" + GameConstrollerScript.Instance.C2S1L01_count_btn_penguin)
		{
			GameConstrollerScript.Instance.C2S1L01_count_btn_penguin++;
			base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
			GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
			return;
		}
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
