/*
 * Requires btn_count0, btn_count1 and btn_count2 to be clicked in order, with btn_count1 taking
 * two clicks, and reports success when the shared C2S3L10_count_btn counter reaches 3. A click out
 * of turn reports failure and resets the counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S3Level10 : MonoBehaviour
{
    #region VAR
    bool clickTwice;
    #endregion

    void Start()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S3L10_count_btn = 0;
        clickTwice = false;
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.C2S3L10_count_btn == 3)
        {
            GameConstrollerScript.Instance.C2S3L10_count_btn++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    void OnMouseDown()
    {
        if (gameObject.name == "btn_count" + GameConstrollerScript.Instance.C2S3L10_count_btn)
        {
            GameConstrollerScript.Instance.C2S3L10_count_btn++;
            // The first click on btn_count1 takes the counter to 2 and straight back to 1, so the
            // accepted order is 0, 1, 1, 2; clickTwice is per instance, so only this button's flag
            // changes.
            if (GameConstrollerScript.Instance.C2S3L10_count_btn == 2 && clickTwice == false)
            {
                GameConstrollerScript.Instance.C2S3L10_count_btn--;
                clickTwice = true;
            }
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else
        {
            AnswerFailure();
        }
    }

    void AnswerFailure()
    {
        resetLevel();
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
