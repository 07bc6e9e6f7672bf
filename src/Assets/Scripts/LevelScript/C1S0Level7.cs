using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C1S0Level7 : MonoBehaviour {
    void Update() {
        
    }

    private void OnMouseDown() {
        // Every tap on this object fails; it has no correct outcome.
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
