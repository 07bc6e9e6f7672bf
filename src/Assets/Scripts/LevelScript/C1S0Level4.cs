/*
 * Reacts to an event-system pointer press rather than OnMouseDown. The coroutine, started by its
 * method name, waits 0.3 seconds, then marks True if this object is "btn_second" and Fail
 * otherwise, setting isAnswer either way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C1S0Level4 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        if (gameObject.name == "btn_second") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
