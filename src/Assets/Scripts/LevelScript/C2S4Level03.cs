/*
 * Decides by object name alone: btn_true sets success, anything else sets failure, and isAnswer is
 * set in both cases; Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S4Level03 : MonoBehaviour
{
    #region VAR
    #endregion

    void Start()
    {

    }

    void Update()
    {

    }
    void OnMouseDown()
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
}
