/*
 * Reports success on any mouse click on this object; Start and Update do nothing.
 */
using UnityEngine;

public class C2S3Level05 : MonoBehaviour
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
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
