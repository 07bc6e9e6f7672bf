/*
 * Tap btn_true three times. Each correct click raises the shared C0S3L5_countButtonRed, and at 3
 * Update reports True once by raising the count to 4 before resetting it to 0. Any other carrier
 * fails and resets the counter, and Awake zeroes it too.
 */
using UnityEngine;

public class C0S3Level6 : MonoBehaviour {

    void Awake()
    {
        resetLevel();
    }
    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S3L5_countButtonRed = 0;
    }
    void Update()
    {
        if (GameConstrollerScript.Instance.C0S3L5_countButtonRed == 3)
        {
            GameConstrollerScript.Instance.C0S3L5_countButtonRed++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
    private void OnMouseDown()
    {
        if (this.gameObject.name == "btn_true")
        {
            GameConstrollerScript.Instance.C0S3L5_countButtonRed++;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
