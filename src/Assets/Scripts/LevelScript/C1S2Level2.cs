using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C1S2Level2 : MonoBehaviour {
    void Start () {
        resetLevel();
    }

    void resetLevel() {
        GameConstrollerScript.Instance.C1S2L2_countButton = 0;
        GameObject.Find("btn_true").transform.localPosition = new Vector3(0, 0, -1f);
    }

    /// <summary>
    /// The pass arrives a random 10 to 15 seconds after the seventh tap.
    /// </summary>
    IEnumerator waitTimeToNextLevel() {
        yield return new WaitForSeconds(Random.Range(10.0f, 15.0f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
        resetLevel();
    }

    void Update () {
        if (!GameConstrollerScript.Instance.isActiveLevel) {
            GameConstrollerScript.Instance.isActiveLevel = true;
            resetLevel();
        }

        // After the seventh tap, the counter moves to 8 so the delayed pass starts only once.
        if (GameConstrollerScript.Instance.C1S2L2_countButton == 7) {
            GameConstrollerScript.Instance.C1S2L2_countButton++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    private void OnMouseDown() {
        // btn_true must be tapped seven times. A tap on any other object, or after the seventh,
        // fails and resets.
        if (gameObject.name == "btn_true" && GameConstrollerScript.Instance.C1S2L2_countButton < 7) {
            GameConstrollerScript.Instance.C1S2L2_countButton++;
            // The button moves aside on the fourth tap and returns to the origin on the sixth.
            if (GameConstrollerScript.Instance.C1S2L2_countButton == 4) {
                gameObject.transform.localPosition = new Vector3(-3.14f, -1.61f, -1);
            }
            if (GameConstrollerScript.Instance.C1S2L2_countButton == 6) {
                gameObject.transform.localPosition = new Vector3(0, 0, -1);
            }

            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        } else { 
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
