using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class C1S1Level0 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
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
public class C1S1Level1 : MonoBehaviour {
    void Update() {
        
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
public class C1S1Level10 : MonoBehaviour {
    void Update() {
        
    }

    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S1Level11 : MonoBehaviour {
    void Update() {
        
    }

    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S1Level12 : MonoBehaviour {
    void Update() {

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
public class C1S1Level2 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C1S1L2_countGiraffe = 0;
        GameObject[] listGiraffe = GameObject.FindGameObjectsWithTag("C1S1L2");
        foreach (GameObject giraffe in listGiraffe) {
            giraffe.GetComponent<tk2dSprite>().color = Color.white;
        }
    }

    void Update() {
        if (!GameConstrollerScript.Instance.isActiveLevel) {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        if (GameConstrollerScript.Instance.C1S1L2_countGiraffe == 3) {
            GameConstrollerScript.Instance.C1S1L2_countGiraffe++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }

    private void OnMouseDown() {
        if (gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color != Color.clear) {
            if (gameObject.name == "btn_giraffe" + GameConstrollerScript.Instance.C1S1L2_countGiraffe) {
                GameConstrollerScript.Instance.C1S1L2_countGiraffe++;
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
                GameConstrollerScript.Instance.isAnswer = true;
            }
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
public class C1S1Level3 : MonoBehaviour {
    void Update() {
        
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
public class C1S1Level4 : MonoBehaviour {
    void Update() {
        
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
public class C1S1Level5 : MonoBehaviour {
    void OnEnable() {
        resetLevel();
    }

    private void resetLevel() {
        GameObject.Find("C1S1L5_image").GetComponent<tk2dSprite>().SetSprite("C1_S1_L5_not_full");
        GameObject.Find("btn_true").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.white;
    }

    IEnumerator waitTimeToNextLevel(GameObject obj) {
        yield return new WaitForSeconds(2f);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update() {
        
    }

    private void OnMouseDown() {
        if (gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color != Color.clear) {
            if (gameObject.name == "btn_true") {
                GameObject.Find("C1S1L5_image").GetComponent<tk2dSprite>().SetSprite("C1_S1_L5_full");
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
                this.StartCoroutine(waitTimeToNextLevel(this.gameObject));
            } else {
                GameConstrollerScript.Instance.gameState = GameState.Fail;
                GameConstrollerScript.Instance.isAnswer = true;
            }
        }
    }
}
public class C1S1Level6 : MonoBehaviour {
    void Awake() {
        resetLevel();
    }

    private void resetLevel() {
        GameConstrollerScript.Instance.C1S1L6_countAnswer = 0;
    }

    void Update() {
        if (GameConstrollerScript.Instance.C1S1L6_countAnswer >= GameConstrollerScript.Instance.C1S1L6_answer.Length) {
            GameConstrollerScript.Instance.C1S1L6_countAnswer++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }

    private void OnMouseDown() {
        if (GameConstrollerScript.Instance.C1S1L6_countAnswer >= GameConstrollerScript.Instance.C1S1L6_answer.Length) {
            return;
        }
        
        if (gameObject.name == "btn_" + GameConstrollerScript.Instance.C1S1L6_answer[GameConstrollerScript.Instance.C1S1L6_countAnswer]) {
            GameConstrollerScript.Instance.C1S1L6_countAnswer++;
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
public class C1S1Level7 : MonoBehaviour, IPointerDownHandler {

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S1Level8 : MonoBehaviour, IPointerDownHandler {

    public void OnPointerDown(PointerEventData eventData) {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }    
}
public class C1S1Level9 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        if (gameObject.name == "btn_2") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
