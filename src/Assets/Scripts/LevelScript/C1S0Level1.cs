/*
 * A click on this object sets the controller's gameState to True when the object is named
 * "btn_true" and to Fail otherwise, then flags the answer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C1S0Level1 : MonoBehaviour
{
    void Update()
    { }

    private void OnMouseDown()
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
