/*
 * Runs a six-click spelling puzzle: buttons named btn_spell0 to btn_spell5 must be clicked in that
 * order, and each correct click adds a letter to Text_Spell. Every instance shares one step
 * counter on GameConstrollerScript.Instance. OnMouseDown advances the counter, Update turns a
 * finished count into a delayed success, and resetLevel on enable restores the counter, the text
 * and any renamed buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C2S4Level04 : MonoBehaviour
{

    void OnEnable()
    {
        resetLevel();
    }
    /// <summary>
    /// Undoes the step-4 swap so a replay finds btn_spell4 and btn_spellchange again; the null
    /// checks skip each undo when the swap never happened.
    /// </summary>
    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S4L04_count_btn_spell = 0;
        //reset text
        GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "_ _ _ _ _ _";
        //btn_spell5 => btn_spell4
        GameObject btn5 = GameObject.Find("btn_spell5");
        if (btn5 != null)
        {
            btn5.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S4_L3_E");
            btn5.name = "btn_spell4";
        }
        //btn_spellE => btn_spellchange
        if (GameObject.Find("btn_spellE") != null)
        {
            GameObject.Find("btn_spellE").transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S4_L3_R");
            GameObject.Find("btn_spellE").name = "btn_spellchange";
        }

    }
    IEnumerator waitTimeToNextLevel()
    {
        // Waits a random 3 to 5 seconds before reporting success.
        yield return new WaitForSeconds(Random.Range(3f, 5f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
    void Update()
    {
        // Every instance runs this check; the first to see 6 bumps the counter to 7, so only one
        // coroutine starts.
        if (GameConstrollerScript.Instance.C2S4L04_count_btn_spell == 6)
        {
            GameConstrollerScript.Instance.C2S4L04_count_btn_spell++;
            StartCoroutine("waitTimeToNextLevel");

        }
    }

    void OnMouseDown()
    {
        // Passes only if this object's name matches the next step, e.g. btn_spell2 when the
        // counter is 2; once the counter reaches 6, every click takes the failure branch.
        if (gameObject.name == "btn_spell" + GameConstrollerScript.Instance.C2S4L04_count_btn_spell && GameConstrollerScript.Instance.C2S4L04_count_btn_spell < 6)
        {
            switch (GameConstrollerScript.Instance.C2S4L04_count_btn_spell)
            {
                case 0:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W _ _ _ _ _";
                    break;
                case 1:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W I _ _ _ _";
                    break;
                case 2:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W I N _ _ _";
                    break;
                case 3:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W I N T _ _";
                    break;
                case 4:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W I N T E _";
                    // This button now shows R and is renamed btn_spell5, so the next correct click
                    // is on it again, while btn_spellchange takes the E sprite and the name
                    // btn_spellE, which never matches a step.
                    gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S4_L3_R");
                    GameObject.Find("btn_spellchange").transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite("C2_S4_L3_E");
                    GameObject.Find("btn_spellchange").name = "btn_spellE";
                    gameObject.name = "btn_spell5";
                    break;
                case 5:
                    GameObject.Find("Text_Spell").GetComponent<TextMesh>().text = "W I N T E R";
                    break;
            }
            GameConstrollerScript.Instance.C2S4L04_count_btn_spell++;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;

        }

    }
}
