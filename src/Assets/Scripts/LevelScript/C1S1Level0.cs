using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level0 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    /// <summary>
    /// After 0.3 seconds, records a pass or fail from the pressed object's name, unless a popup is
    /// visible by then.
    /// </summary>
    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        // The popup check runs after the delay, so a popup that opens during those 0.3 seconds
        // cancels the press.
        if (!GameConstrollerScript.Instance.visiblePopup) {
            if (gameObject.name == "btn_true") {
                GameConstrollerScript.Instance.gameState = GameState.True;
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
            }
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
