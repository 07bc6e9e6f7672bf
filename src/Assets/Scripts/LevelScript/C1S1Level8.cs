using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level8 : MonoBehaviour, IPointerDownHandler {

    /// <summary>
    /// Any press passes at once, with no delay and no popup check.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData) {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }    
}
