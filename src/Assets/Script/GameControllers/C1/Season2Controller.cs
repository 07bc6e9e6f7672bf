using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C1S2Level0 : MonoBehaviour {
    
    void Update () {
    }

    private void OnMouseDown() {
        if (!GameConstrollerScript.Instance.visiblePopup) {
            if (gameObject.name == "btn_true") {
                GameConstrollerScript.Instance.gameState = GameState.True;
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
            }
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
public class C1S2Level1 : MonoBehaviour {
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
public class C1S2Level2 : MonoBehaviour {
    void Start () {
        resetLevel();
    }

    void resetLevel() {
        GameConstrollerScript.Instance.C1S2L2_countButton = 0;
        GameObject.Find("btn_true").transform.localPosition = new Vector3(0, 0, -1f);
    }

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

        if (GameConstrollerScript.Instance.C1S2L2_countButton == 7) {
            GameConstrollerScript.Instance.C1S2L2_countButton++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true" && GameConstrollerScript.Instance.C1S2L2_countButton < 7) {
            GameConstrollerScript.Instance.C1S2L2_countButton++;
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
public class C1S2Level3 : MonoBehaviour {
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
public class C1S2Level4 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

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
        if (GameConstrollerScript.Instance.C1S2L4_countTurtle == 4) {
            GameConstrollerScript.Instance.C1S2L4_countTurtle++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    private void OnMouseDown() {
        string groundSprite = gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name;
        if (groundSprite == "rua1_rutdau" || groundSprite == "rua2_rutdau" || groundSprite == "rua3_rutdau" || groundSprite == "rua4_rutdau") {
            AnswerFail();
            return;
        }

        if (gameObject.activeSelf) {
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
