using UnityEngine;

public class C0S4Level2 : MonoBehaviour {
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
public class C0S4Level3 : MonoBehaviour {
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
public class C0S4Level4 : MonoBehaviour {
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
public class C0S4Level5 : MonoBehaviour {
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
public class C0S4Level6 : MonoBehaviour {
    void Update () {
    }
    
    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C0S4Level7 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S4L7_trend = 0;
    }

    void Update() {
        if (GameConstrollerScript.Instance.C0S4L7_trend == 2) {
            GameConstrollerScript.Instance.C0S4L7_trend++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_trend" + GameConstrollerScript.Instance.C0S4L7_trend) {
            GameConstrollerScript.Instance.C0S4L7_trend++;
            GameObject challenge = GameObject.Find("Tx_Challenge ");
            if (challenge != null) {
                challenge.SetActive(false);
            }
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
public class C0S4Level8 : MonoBehaviour {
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
public class C0S4Level9 : MonoBehaviour {
    void Start () {
    }
    
    void Update () {
    }
}
