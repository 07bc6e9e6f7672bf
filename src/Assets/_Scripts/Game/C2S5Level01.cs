/*
 * Plays a timed sequence in which three penguins appear one by one and then the btn_true sprite
 * becomes visible; the player must click btn_true only while its sprite is white. Update starts
 * the chain once per level by claiming isActiveLevel, and each coroutine waits 1 to 3 seconds and
 * starts the next. The last coroutine ends in failure via AnswerFail, any other click fails too,
 * and both outcomes hide the sprites again through resetLevel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class C2S5Level01 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }
    void resetLevel()
    {
        GameObject.Find("btn_true").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_penguin0").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_penguin1").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_penguin2").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
    }
    /// <summary>
    /// Before btn_true appears the chain waits four times, so 4 to 12 seconds in all, e.g. 2 + 1.5
    /// + 3 + 1 = 7.5 seconds.
    /// </summary>
    IEnumerator VisiblePenguin1()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_continue").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_penguin0").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("VisiblePenguin2");
    }
    IEnumerator VisiblePenguin2()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_penguin1").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("VisiblePenguin3");
    }
    IEnumerator VisiblePenguin3()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_penguin2").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("VisibleFrog");
    }
    IEnumerator VisibleFrog()
    {
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        GameObject.Find("btn_penguin0").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
        GameObject.Find("btn_true").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        GameObject.Find("btn_continue").transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.white;
        StartCoroutine("WaitTimeToFail");
    }
    IEnumerator WaitTimeToFail()
    {
        // Reports failure after one more 1 to 3 second wait.
        yield return new WaitForSeconds(Random.Range(1f, 3f));
        AnswerFail();
    }
    // Update is called once per frame
    void Update()
    {
        // The first instance whose Update sees isActiveLevel false claims it and runs the chain on
        // itself; other instances then skip this block.
        if (!GameConstrollerScript.Instance.isActiveLevel)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
            StartCoroutine("VisiblePenguin1");

        }


    }

    void OnMouseDown()
    {
        Color colorBtn = gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().color;
        // The white colour check rejects clicks made while btn_true is still hidden as
        // Color.clear.
        if (gameObject.name == "btn_true" && colorBtn == Color.white)
        {
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
        else
        {
            AnswerFail();
        }

    }
    void AnswerFail()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
        resetLevel();
    }
}
