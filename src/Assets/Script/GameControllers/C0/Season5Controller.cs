using UnityEngine;

public class C0S5Level0 : MonoBehaviour {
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
public class C0S5Level1 : MonoBehaviour {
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
public class C0S5Level2 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S5L2_countButton = 0;
    }
    
    void Update () {
        if (GameConstrollerScript.Instance.C0S5L2_countButton == 3) {
            GameConstrollerScript.Instance.C0S5L2_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true") {
            GameConstrollerScript.Instance.C0S5L2_countButton++;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
public class C0S5Level3 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S5L3_countButton = 0;
    }
    
    void Update () {
        if (GameConstrollerScript.Instance.C0S5L3_countButton == 3) {
            GameConstrollerScript.Instance.C0S5L3_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true") {
            GameConstrollerScript.Instance.C0S5L3_countButton++;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
public class C0S5Level4 : MonoBehaviour {
    void Update () {
    }

    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C0S5Level5 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C0S5L5_countButton = 0;
    }
    
    void Update () {
        if (GameConstrollerScript.Instance.C0S5L5_countButton == 3) {
            GameConstrollerScript.Instance.C0S5L5_countButton++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (gameObject.name == "btn_true" && GameConstrollerScript.Instance.C0S5L5_countButton < 3) {
            GameConstrollerScript.Instance.C0S5L5_countButton++;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
public class C0S5Level6 : MonoBehaviour {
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
public class C0S5Level7 : MonoBehaviour {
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
public class C0S5Level8 : MonoBehaviour {
    void OnEnable () {
    }
    
    void Start () {
        
    }
    
    void Update () {
        if (!GameConstrollerScript.Instance.isActiveLevel) {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        
        Vector3 acceleration = Input.acceleration.normalized;

        bool turnPoint = ((acceleration.x >= -0.2f && acceleration.x <= 0.2f) && (acceleration.y >= 0.8f && acceleration.y <= 1f));
            
        if (turnPoint) {
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_green_arrow");
        } else {
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_red_arrow");
        }
    }

    private void OnMouseDown() {
        string sttArrow = gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name;

        if (sttArrow != "C0_S5_L6_red_arrow") {
            GameConstrollerScript.Instance.gameState = GameState.True;
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_red_arrow");
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
