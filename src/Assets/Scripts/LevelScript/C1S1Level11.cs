using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level11 : MonoBehaviour {
    void Update() {
        
    }

    /// <summary>
    /// Every click on this object passes the level, whatever its name.
    /// </summary>
    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
