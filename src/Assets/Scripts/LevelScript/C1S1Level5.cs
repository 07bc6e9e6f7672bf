using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level5 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

    /// <summary>
    /// Each time the level is enabled, this restores the first image sprite and the visible marker
    /// on btn_true.
    /// </summary>
    private void resetLevel() {
        GameObject.Find("C1S1L5_image").GetComponent<tk2dSprite>().SetSprite("C1_S1_L5_not_full");
        GameObject.Find("btn_true").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.white;
    }

    IEnumerator waitTimeToNextLevel(GameObject obj) {
        yield return new WaitForSeconds(2f);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update() {
        
    }

    private void OnMouseDown() {
        // A cleared child means btn_true was already hit, so later clicks on it are ignored rather
        // than failed.
        if (gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color != Color.clear) {
            if (gameObject.name == "btn_true") {
                GameObject.Find("C1S1L5_image").GetComponent<tk2dSprite>().SetSprite("C1_S1_L5_full");
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
                // The C1_S1_L5_full sprite is shown for 2 seconds before the pass is reported.
                this.StartCoroutine(waitTimeToNextLevel(this.gameObject));
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
                GameConstrollerScript.Instance.isAnswer = true;
            }
        }
    }
}
