/*
 * Shows a turtle, then a frog, then the true button, each appearing after a random 1 to 3 second
 * wait and hiding the one before. The player must click btn_true once it shows. Update on the
 * first instance to find isActiveLevel false starts the chain, and each coroutine starts the next,
 * so btn_true appears 3 to 9 seconds after the start. Clicking a visible btn_true reports success,
 * and clicking any other object or a hidden one reports failure. If no answer is in when btn_true
 * appears, a timeout reports failure 2 to 3 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C2S3Level11 : MonoBehaviour
{
    #region VAR
    #endregion

    void OnEnable()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameObject[] _btnList = GameObject.FindGameObjectsWithTag("C2S3L11");
        foreach (GameObject _item in _btnList)
        {
            _item.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        }
    }

    IEnumerator ShowBtnTurtle()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_turtle").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("ShowBtnFrog");
    }

    IEnumerator ShowBtnFrog()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_turtle").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_frog").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("ShowBtnTrue");
    }

    IEnumerator ShowBtnTrue()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_frog").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_true").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        if (GameConstrollerScript.Instance.gameState == GameState.Unknown)
        {
            StartCoroutine("TimeFailure");
        }
    }

    IEnumerator TimeFailure()
    {
        // Set before the wait, so it is already true while the player can still click.
        GameConstrollerScript.Instance.failByTimeOut = true;
        yield return new WaitForSeconds(Random.Range(2f, 3f));
        AnswerFail();
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.isActiveLevel == false)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
            StartCoroutine("ShowBtnTurtle");
        }
    }

    void OnMouseDown()
    {
        // Visibility is read from the sprite colour: white means shown, clear means hidden.
        if (gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().color == Color.white)
        {
            if (gameObject.name == "btn_true")
            {
                GameConstrollerScript.Instance.gameState = GameState.True;
            }
            else
            {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
            }
            GameConstrollerScript.Instance.isAnswer = true;
        }
        else
        {
            AnswerFail();
        }


    }

    void AnswerFail()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
