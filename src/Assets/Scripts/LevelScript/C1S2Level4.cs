using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C1S2Level4 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

    /// <summary>
    /// Numbers the turtle sprites from 1 upward, in whatever order FindGameObjectsWithTag returns
    /// the tagged objects.
    /// </summary>
    private void resetLevel() {
        GameConstrollerScript.Instance.C1S2L4_countTurtle = 0;
        GameObject[] listTurtle = GameObject.FindGameObjectsWithTag("C1S2L4");
        int start = 1;
        foreach (GameObject turtle in listTurtle) {
            turtle.GetComponent<tk2dSprite>().SetSprite("C1_S2_L6_rua" + start);
            start++;
        }
    }

    IEnumerator waitTimeToNextLevel() {
        yield return new WaitForSeconds(Random.Range(5.0f, 7.0f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update () {
        // When four turtles are done, the counter moves to 5 so the 5 to 7 second delayed pass
        // starts only once.
        if (GameConstrollerScript.Instance.C1S2L4_countTurtle == 4) {
            GameConstrollerScript.Instance.C1S2L4_countTurtle++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    private void OnMouseDown() {
        string groundSprite = gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name;
        // A turtle whose child already shows one of the four "_rutdau" sprites counts as a wrong
        // click.
        if (groundSprite == "rua1_rutdau" || groundSprite == "rua2_rutdau" || groundSprite == "rua3_rutdau" || groundSprite == "rua4_rutdau") {
            AnswerFail();
            return;
        }

        if (gameObject.activeSelf) {
            // Turtles must be clicked in order, btn_turtle0 to btn_turtle3. Because the counter is
            // raised first, btn_turtle0 gets "C1_S2_L6_rua1_rutdau".
            if (gameObject.name == "btn_turtle" + GameConstrollerScript.Instance.C1S2L4_countTurtle) {
                GameConstrollerScript.Instance.C1S2L4_countTurtle++;
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S2_L6_rua" + GameConstrollerScript.Instance.C1S2L4_countTurtle + "_rutdau");
            } else {
                AnswerFail();
            }
        }
    }

    private void AnswerFail() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
