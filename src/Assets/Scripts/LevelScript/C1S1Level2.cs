using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level2 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C1S1L2_countGiraffe = 0;
        GameObject[] listGiraffe = GameObject.FindGameObjectsWithTag("C1S1L2");
        foreach (GameObject giraffe in listGiraffe) {
            giraffe.GetComponent<tk2dSprite>().color = Color.white;
        }
    }

    void Update() {
        if (!GameConstrollerScript.Instance.isActiveLevel) {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        // Fires when the third giraffe is hit. Raising the count to 4 stops this branch from
        // firing again next frame.
        if (GameConstrollerScript.Instance.C1S1L2_countGiraffe == 3) {
            GameConstrollerScript.Instance.C1S1L2_countGiraffe++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }

    private void OnMouseDown() {
        if (gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color != Color.clear) {
            // Giraffes must be clicked in name order, btn_giraffe0, 1, 2. The counter is the index
            // of the next expected one.
            if (gameObject.name == "btn_giraffe" + GameConstrollerScript.Instance.C1S1L2_countGiraffe) {
                GameConstrollerScript.Instance.C1S1L2_countGiraffe++;
                // Clearing the child marks this giraffe as used, so a second click on it takes the
                // fail branch below.
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
                GameConstrollerScript.Instance.isAnswer = true;
            }
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
