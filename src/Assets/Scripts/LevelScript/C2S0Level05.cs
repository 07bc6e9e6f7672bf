/*
 * Tracks a spelling puzzle one letter at a time. OnSpell compares each letter with the next entry
 * of result and redraws text_Spell as the matched letters followed by underscores. A correct final
 * letter starts a win after 3–5 seconds, and any wrong letter reports failure immediately. The
 * static instance points at the first object that woke.
 */
using System;
using System.Collections;
using UnityEngine;

public class C2S0Level05 : MonoBehaviour
{
	public static C2S0Level05 instance;

	public TextMesh text_Spell;

	private int currentText;

	private string[] result = new string[] { "B", "A", "N", "G" };

	private void Awake()
	{
		if (C2S0Level05.instance == null)
		{
			C2S0Level05.instance = this;
		}
	}

	private void OnEnable()
	{
		this.currentText = 0;
		this.ShowTextSpell();
	}

	public void OnSpell(string spell)
	{
		// Once every letter is matched, later calls are ignored, so the win coroutine is not
		// started a second time.
		if (this.currentText >= this.result.Length)
		{
			return;
		}
		if (spell == this.result[this.currentText])
		{
			this.currentText++;
			this.ShowTextSpell();
			if (this.currentText >= this.result.Length)
			{
				base.StartCoroutine("waitTimeToNextLevel");
				return;
			}
		}
		else
		{
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;
		}
	}

	private void ShowTextSpell()
	{
		string text = "";
		// Example: after two correct letters this loop builds "BA__".
		for (int i = 0; i < this.result.Length; i++)
		{
			if (i < this.currentText)
			{
				text += this.result[i];
			}
			else
			{
				text += "_";
			}
		}
		this.text_Spell.text = text;
	}

	private System.Collections.IEnumerator waitTimeToNextLevel()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(3f, 5f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;
	}
}
