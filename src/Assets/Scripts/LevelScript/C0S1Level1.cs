/*
 * Two-step ordered tap level. Buttons btn_count0 then btn_count1 must be clicked, tracked by the
 * shared C0S1L1_countButton, which Awake zeroes.
 */
using UnityEngine;

public class C0S1Level1 : MonoBehaviour {
    void Awake()
    {
        resetLevel();
    }
    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S1L1_countButton = 0;
    }
    void Update()
    {
        // Reaching 2 reports True once. The increment to 3 blocks repeats from other instances in
        // the same frame before resetLevel returns the counter to 0.
        if (GameConstrollerScript.Instance.C0S1L1_countButton == 2)
        {
            GameConstrollerScript.Instance.C0S1L1_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
    private void OnMouseDown()
    {
        if (this.gameObject.name == "btn_count" + GameConstrollerScript.Instance.C0S1L1_countButton)
        {
            GameConstrollerScript.Instance.C0S1L1_countButton++;
            // A correct tap hides the challenge text when it exists; a wrong button fails and
            // resets the counter.
            GameObject go = GameObject.Find("Tx_Challenge ");
            if(go != null)
            {
                go.SetActive(false);
            }
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
