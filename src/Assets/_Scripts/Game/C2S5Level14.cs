/*
 * Checks letters passed to OnSpell against the word H, A, T in order and shows progress in
 * text_Spell. A wrong letter fails at once, and the last correct letter starts a delayed success.
 * The static instance points to the first copy to wake, and OnEnable restarts the word.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C2S5Level14 : MonoBehaviour
{
    string[] result = { "H", "A", "T" };
    public static C2S5Level14 instance;
    public TextMesh text_Spell;
    int currentText;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void OnEnable()
    {
        currentText = 0;
        ShowTextSpell();
    }

    public void OnSpell(string spell)
    {
        // Letters arriving after the word is complete are ignored, which also keeps result from
        // being indexed past its end.
        if (currentText >= result.Length)
        {
            return;
        }
        if (spell == result[currentText])
        {
            currentText++;
            ShowTextSpell();
            if (currentText >= result.Length)
            {
                StartCoroutine("waitTimeToNextLevel");
            }
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
    void ShowTextSpell()
    {
        string value = "";
        // For example, with currentText at 1 the text reads H__.
        for (int i = 0; i < result.Length; i++)
        {
            if (i < currentText)
            {
                value += result[i];
            }
            else
            {
                value += "_";
            }
        }
        text_Spell.text = value;
    }
    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(3f, 5f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }





}
