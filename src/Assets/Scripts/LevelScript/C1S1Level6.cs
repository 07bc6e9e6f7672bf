using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level6 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C1S1L6_countAnswer = 0;
    }

    void Update() {
        // Once every entry of C1S1L6_answer has been matched, this reports a pass and sets the
        // counter back to 0.
        if (GameConstrollerScript.Instance.C1S1L6_countAnswer >= GameConstrollerScript.Instance.C1S1L6_answer.Length) {
            GameConstrollerScript.Instance.C1S1L6_countAnswer++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        // Clicks after the sequence is complete are ignored, which also keeps the index below
        // inside the array.
        if (GameConstrollerScript.Instance.C1S1L6_countAnswer >= GameConstrollerScript.Instance.C1S1L6_answer.Length) {
            return;
        }
        
        // The expected name is "btn_" followed by the current answer entry; for example, an entry
        // of 3 expects "btn_3".
        if (gameObject.name == "btn_" + GameConstrollerScript.Instance.C1S1L6_answer[GameConstrollerScript.Instance.C1S1L6_countAnswer]) {
            GameConstrollerScript.Instance.C1S1L6_countAnswer++;
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
