/*
 * Reports failure on any mouse click on this object; Start and Update do nothing.
 */
using UnityEngine;

public class C2S3Level06 : MonoBehaviour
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
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
