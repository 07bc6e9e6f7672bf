/*
 * Any click on an object with this script sets the shared state to Fail and raises isAnswer.
 */
using UnityEngine;

public class C0S2Level5 : MonoBehaviour {

    void Update()
    {

    }
    private void OnMouseDown()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
