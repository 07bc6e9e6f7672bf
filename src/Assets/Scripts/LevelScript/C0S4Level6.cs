/*
 * Any click on this object answers the level as Fail.
 */
using UnityEngine;

public class C0S4Level6 : MonoBehaviour {
    void Update () {
    }
    
    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
