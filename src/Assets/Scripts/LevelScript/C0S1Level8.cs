/*
 * Number-choice button. A pointer press waits 0.3 seconds, then parses the first child's UI Text
 * as an integer and compares it with GameConstrollerScript.C0S1L8_totalnumber.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class C0S1Level8 : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine("WaitTimeToNextLevel");
    }
    IEnumerator WaitTimeToNextLevel()
    {
        yield return new WaitForSeconds(0.3f);
        // A label reading 7 against a total of 7 answers True; any other number answers Fail.
        if (int.Parse(this.gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text) == GameConstrollerScript.Instance.C0S1L8_totalnumber)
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
