/*
 * Runs an ordered-click snowman puzzle whose progress is kept in the shared counter
 * C2S0L02_count_snowman_other on GameConstrollerScript.Instance. OnEnable resets that counter, the
 * sprite colours and the positions. Each OnMouseDown accepts only the button whose name ends in
 * the current counter value; it reveals the matching img_snowman_other piece and hides its own
 * child. When Update sees the counter reach 3, it rearranges the scene and starts a win after a
 * random delay. Any wrong click reports failure at once.
 */
using System;
using UnityEngine;

public class C2S0Level02 : MonoBehaviour
{
	private void OnEnable()
	{
		this.resetLevel();
	}

	private void resetLevel()
	{
		GameConstrollerScript.Instance.C2S0L02_count_snowman_other = 0;
		foreach (GameObject snowManOther in GameObject.FindGameObjectsWithTag("C2S0L02"))
		{
			snowManOther.GetComponent<tk2dSprite>().color = Color.white;
		}
		foreach (Transform imgSnowManOther in GameObject.Find("SnowManOther").transform)
		{
			imgSnowManOther.GetComponentInChildren<tk2dSprite>().color = Color.clear;
		}
		GameObject.Find("SnowManOther").transform.localPosition = Vector3.forward * -2f;
		GameObject.Find("img_snowman_body0").GetComponent<tk2dSprite>().SetSprite("C2_S0_L0_phase2");
		GameObject.Find("SnowMan").transform.localPosition = Vector3.up * -0.5f;
	}

	private System.Collections.IEnumerator waitTimeToNextLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(3f, 5f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}

	private void Update()
	{
		if (GameConstrollerScript.Instance.C2S0L02_count_snowman_other == 3)
		{
			// Bumping the counter past 3 to 4 stops this block from running again on later frames.
			GameConstrollerScript.Instance.C2S0L02_count_snowman_other++;
			GameObject.Find("SnowMan").transform.localPosition = Vector3.up * -0.5f + Vector3.right * -3.5f;
			GameObject.Find("img_snowman_body0").GetComponent<tk2dSprite>().SetSprite("C2_S0_L0_final");
			GameObject.Find("SnowManOther").transform.localPosition = Vector3.forward * 10f;
			base.StartCoroutine("waitTimeToNextLevel");
		}
	}

	private void OnMouseDown()
	{
		Color color = base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color;
		// A clear child means this button has already been used, so further clicks on it are
		// ignored rather than counted as mistakes.
		if (color == Color.clear)
		{
			return;
		}
		// Example: with the counter at 1, only btn_snowman_other1 passes. Pressing
		// btn_snowman_other2 falls through to the fail branch.
		if (base.gameObject.name == "btn_snowman_other" + GameConstrollerScript.Instance.C2S0L02_count_snowman_other && color == Color.white)
		{
			GameObject.Find("img_snowman_other" + GameConstrollerScript.Instance.C2S0L02_count_snowman_other).GetComponent<tk2dSprite>().color = Color.white;
			base.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
			GameConstrollerScript.Instance.C2S0L02_count_snowman_other++;
			return;
		}
		GameConstrollerScript.Instance.gameState = GameState.Fail;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
