/*
 * Drives a single button through a fixed click sequence: two instant advances, a freeze, two ice
 * stages that each take a random number of clicks, a green phase that must not be clicked, and two
 * final advances. Progress is in C2S3L12_count_btn, the visual stage in statusBtn and the click
 * tally in randomCountClick. At 5, Update waits 10 to 15 seconds and reports success; clicking
 * while green, or any click at 5 or more, reports failure.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C2S3Level12 : MonoBehaviour
{
    #region VAR
    int btnOpen;
    int randomCountClick;
    StatusBtn statusBtn;
    #endregion

    void OnEnable()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S3L12_count_btn = 0;
        btnOpen = 0;
        // 10 beats any threshold of 3 to 6, so the first click advances at once.
        randomCountClick = 10;
        statusBtn = StatusBtn.None;
        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L4_red_btn");
    }

    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(10f, 15f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.isActiveLevel == false)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        if (GameConstrollerScript.Instance.C2S3L12_count_btn == 5)
        {
            GameConstrollerScript.Instance.C2S3L12_count_btn++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    void OnMouseDown()
    {
        // The green sprite from the Cracked stage stays until changeBtnColor turns it red 5 to 7
        // seconds later, and any click in that window fails.
        if (gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name == "C2_S3_L4_green_btn")
        {
            AnswerFail();
        }
        else if (GameConstrollerScript.Instance.C2S3L12_count_btn < 5)
        {
            btnOpen = Random.Range(3, 7);
            randomCountClick++;
            // Trace: clicks one and two advance at once on a tally of 10; click three reaches 3
            // and freezes the button; then 4 to 7 clicks crack the ice and 4 to 7 more turn it
            // green, the decrements holding the counter at 3; once red, two clicks reach 5.
            if (randomCountClick > btnOpen)
            {
                randomCountClick = 0;
                GameConstrollerScript.Instance.C2S3L12_count_btn++;
                switch (GameConstrollerScript.Instance.C2S3L12_count_btn)
                {
                    case 1:
                        randomCountClick = 10;
                        break;
                    case 2:
                        randomCountClick = 10;
                        break;
                    case 3:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L4_frozen_btn");
                        statusBtn = StatusBtn.Frozen;
                        break;
                    case 4:
                        // Frozen and Cracked undo the increment, so case 4 is reached three times
                        // before the counter stays at 4.
                        switch (statusBtn)
                        {
                            case StatusBtn.Frozen:
                                GameConstrollerScript.Instance.C2S3L12_count_btn--;
                                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L4_cracked_ice");
                                statusBtn = StatusBtn.Cracked;
                                break;
                            case StatusBtn.Cracked:

                                GameConstrollerScript.Instance.C2S3L12_count_btn--;
                                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L4_green_btn");
                                statusBtn = StatusBtn.Btn;
                                StartCoroutine("changeBtnColor");
                                randomCountClick = 10;
                                break;
                            case StatusBtn.Btn:
                                randomCountClick = 10;
                                break;
                        }
                        break;
                    case 5:
                        randomCountClick = 10;
                        break;
                    default:
                        break;
                }
            }
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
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
    }

    IEnumerator changeBtnColor()
    {
        yield return new WaitForSeconds(Random.Range(5f, 7f));
        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L4_red_btn");
    }

    /// <summary>
    /// None is only set by resetLevel; the switch in OnMouseDown acts on the other three.
    /// </summary>
    enum StatusBtn
    {
        None,
        Frozen,
        Cracked,
        Btn
    }
}
