/*
 * After a pointer press and a 0.3 second wait, sets success if this object is btn_true and failure
 * otherwise, but only when no popup is visible; a press made under a popup changes nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C2S4Level00 : MonoBehaviour, IPointerDownHandler
{

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel()
    {
        yield return new WaitForSeconds(0.3f);
        if (GameConstrollerScript.Instance.visiblePopup == false)
        {
            if (this.gameObject.name == "btn_true")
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
}
