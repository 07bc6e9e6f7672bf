/*
 * Counts two clicks on btn_true in the shared C2S3L02_count_btn field and reports success when
 * Update sees 2. Any click that is not on btn_true while the count is below 2 reports failure and
 * resets the count.
 */
using UnityEngine;

public class C2S3Level02 : MonoBehaviour
{
    #region VAR
    #endregion

    void Start()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S3L02_count_btn = 0;
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.C2S3L02_count_btn == 2)
        {
            GameConstrollerScript.Instance.C2S3L02_count_btn++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            // resetLevel puts the counter back to 0 in the same frame, overwriting the increment
            // just above.
            resetLevel();
        }
    }

    void OnMouseDown()
    {
        if (gameObject.name == "btn_true"
            && GameConstrollerScript.Instance.C2S3L02_count_btn < 2)
        {
            GameConstrollerScript.Instance.C2S3L02_count_btn++;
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
