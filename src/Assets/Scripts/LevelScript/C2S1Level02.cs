/*
 * Ordered-click level over btn_count0 to btn_count3, using the shared counter C2S1L02_count_btn.
 * Reset turns the tagged sprites white again and restores the green sprite on btn_count4. Each
 * correct click hides its own child and blanks the Tx_Challenge text, and a wrong click reports
 * failure. Update reports the win at once after four correct clicks.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S1Level02 : MonoBehaviour
{
	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S1L02_count_btn = 0;
		foreach (GameObject btn in GameObject.FindGameObjectsWithTag("C2S1L02"))
		{
			btn.GetComponent<tk2dSprite>().color = Color.white;
		}
		GameObject.Find("btn_count4").transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S1_L4_green_btn");
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S1L02_count_btn == 4)
		{
			GameConstrollerScript.Instance.C2S1L02_count_btn++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;
		}
	}

	private void OnMouseDown()
	{
		if (base.gameObject.name == "btn_count" + GameConstrollerScript.Instance.C2S1L02_count_btn)
		{
			GameConstrollerScript.Instance.C2S1L02_count_btn++;
			// After the third correct click (btn_count2, which leaves the counter at 3), the child
			// of btn_count4 switches to the C2_S1_L4_sai sprite.
			if (GameConstrollerScript.Instance.C2S1L02_count_btn == 3)
			{
				GameObject.Find("btn_count4").transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S1_L4_sai");
			}
			base.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
			GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
			return;
		}
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
