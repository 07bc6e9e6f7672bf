/*
 * Counts two clicks on btn_true and, once Update sees 2, waits a random 10 to 15 seconds before
 * reporting success and resetting the count. A click on any other object, or any click while the
 * count is 2 or more (including during that wait), reports failure and resets the count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C2S3Level04 : MonoBehaviour
{
    #region VAR
    #endregion

    void Start()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S3L04_count_btn = 0;
    }

    IEnumerator waitToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(10f, 15f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
        resetLevel();
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.C2S3L04_count_btn == 2)
        {
            GameConstrollerScript.Instance.C2S3L04_count_btn++;
            StartCoroutine("waitToNextLevel");
        }
    }

    void OnMouseDown()
    {
        if (gameObject.name == "btn_true"
            && GameConstrollerScript.Instance.C2S3L04_count_btn < 2)
        {
            GameConstrollerScript.Instance.C2S3L04_count_btn++;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
