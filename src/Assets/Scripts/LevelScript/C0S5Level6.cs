/*
 * A click on this object answers the level: True when it is named "btn_true", Fail otherwise.
 */
using UnityEngine;

public class C0S5Level6 : MonoBehaviour {
    void Update () {
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
