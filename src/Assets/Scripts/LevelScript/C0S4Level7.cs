/*
 * Expects the buttons to be clicked in order, "btn_trend0" then "btn_trend1", keeping progress in
 * the controller's shared C0S4L7_trend, which Awake clears. Each right click hides the
 * "Tx_Challenge " object; a wrong one fails the level and clears the count.
 */
using UnityEngine;

public class C0S4Level7 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S4L7_trend = 0;
    }

    void Update() {
        // Each button carries this script, so whichever Update sees 2 first marks True. The count
        // is back to 0 before the other button's Update checks it.
        if (GameConstrollerScript.Instance.C0S4L7_trend == 2) {
            GameConstrollerScript.Instance.C0S4L7_trend++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_trend" + GameConstrollerScript.Instance.C0S4L7_trend) {
            GameConstrollerScript.Instance.C0S4L7_trend++;
            GameObject challenge = GameObject.Find("Tx_Challenge ");
            if (challenge != null) {
                challenge.SetActive(false);
            }
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
