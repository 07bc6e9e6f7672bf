/*
 * Counts clicks on "btn_true" in the controller's shared C0S5L3_countButton, which Awake clears.
 * The third click brings it to 3, and the next Update marks the level True and clears the count.
 * Any other button marks Fail at once.
 */
using UnityEngine;

public class C0S5Level3 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S5L3_countButton = 0;
    }
    
    void Update () {
        if (GameConstrollerScript.Instance.C0S5L3_countButton == 3) {
            GameConstrollerScript.Instance.C0S5L3_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true") {
            GameConstrollerScript.Instance.C0S5L3_countButton++;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
