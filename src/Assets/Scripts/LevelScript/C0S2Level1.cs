/*
 * Tap-exactly-five level. Each click on any carrier increments the shared C0S2L1_countTouchButton.
 * When Update sees 5, it raises the counter to 6 and starts a 10 second wait that then reports
 * True. Any click that pushes the counter past 5, such as a sixth tap during the wait, fails at
 * once and resets it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C0S2Level1 : MonoBehaviour {
    void Awake()
    {
        resetLevel();
    }
    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S2L1_countTouchButton = 0;
    }
    IEnumerator waitToNextLevel()
    {
        yield return new WaitForSeconds(10);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
        resetLevel();
    }
    void Update()
    {
        if (GameConstrollerScript.Instance.C0S2L1_countTouchButton == 5)
        {
            GameConstrollerScript.Instance.C0S2L1_countTouchButton++;
            StartCoroutine("waitToNextLevel");
        }
    }
    private void OnMouseDown()
    {
        GameConstrollerScript.Instance.C0S2L1_countTouchButton++;
        if (GameConstrollerScript.Instance.C0S2L1_countTouchButton > 5)
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
