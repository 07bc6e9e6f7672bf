using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class C1S0Level0 : MonoBehaviour {
    
    void Update () {  
    }

    private void OnMouseDown() {
       GameConstrollerScript.Instance.gameState = GameState.True;
       GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S0Level1 : MonoBehaviour
{
    void Update()
    { }

    private void OnMouseDown()
    {
        if (gameObject.name == "btn_true")
        {
            GameConstrollerScript.Instance.gameState = GameState.True;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S0Level2 : MonoBehaviour
{
    void Update()
    { }

    private void OnMouseDown()
    {
        if (gameObject.name == "btn_true")
        {
            GameConstrollerScript.Instance.gameState = GameState.True;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}

public class C1S0Level3 : MonoBehaviour, IPointerDownHandler {

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        if (gameObject.name == "btn_third") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}

public class C1S0Level4 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        if (gameObject.name == "btn_second") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}

public class C1S0Level5 : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        if (gameObject.name == "btn_first") {
            GameConstrollerScript.Instance.gameState = GameState.True;
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}

public class C1S0Level6 : MonoBehaviour, IPointerDownHandler {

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
public class C1S0Level7 : MonoBehaviour {
    void Update() {
        
    }

    private void OnMouseDown() {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
public class C1S0Level8 : MonoBehaviour, IPointerDownHandler {

    public void OnPointerDown(PointerEventData eventData) {
        StartCoroutine("WaitTimeToNextLevel");
    }

    IEnumerator WaitTimeToNextLevel() {
        yield return new WaitForSeconds(0.3f);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
