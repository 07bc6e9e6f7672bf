using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C1S0Level6 : MonoBehaviour, IPointerDownHandler {

    public void OnPointerDown(PointerEventData eventData)
    {
        // Every press passes 0.3 seconds later; each press starts another delayed coroutine.
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
