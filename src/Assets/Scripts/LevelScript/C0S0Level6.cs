/*
 * Ordered button level. Buttons btn_count0, btn_count1 and btn_count2 must be clicked in sequence,
 * tracked by the shared C0S0L6_countButton. Awake zeroes the counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class C0S0Level6 : MonoBehaviour {

    void Awake()
    {
        resetLevel();
    }
    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S0L6_countButton = 0;
    }
    void Update()
    {
        // At 3 correct taps the counter is raised to 4 so the win is reported once, then reset to
        // 0 for the next play.
        if (GameConstrollerScript.Instance.C0S0L6_countButton == 3)
        {
            GameConstrollerScript.Instance.C0S0L6_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
    private void OnMouseDown()
    {
        // A correct tap also blanks the challenge text; a wrong button fails and resets the
        // counter.
        if (this.gameObject.name == "btn_count" + GameConstrollerScript.Instance.C0S0L6_countButton)
        {
            GameConstrollerScript.Instance.C0S0L6_countButton++;
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
