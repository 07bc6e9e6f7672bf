/*
 * Runs a three-button sequence: btn_count0 goes frozen, cracked, red, then takes one more click;
 * btn_count1 takes one click; btn_count2 turns blue, then takes one more click. The shared
 * C2S4L01_count_btn field names the button that may be clicked, and two static fields hold the
 * click tally and the count of advances. At 3, Update waits 3 to 5 seconds and reports success;
 * clicking out of turn fails.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C2S4Level01 : MonoBehaviour
{
    #region VAR
    int btnOpen;
    /// <summary>
    /// Static, so every button reads and writes the same tally, and resetLevel on any instance
    /// clears it.
    /// </summary>
    static int C2S4Level01_randomCountClick;
    static int C2S4Level01_countBtnCLick;
    #endregion

    void OnEnable()
    {
        resetLevel();
    }
    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S4L01_count_btn = 0;
        btnOpen = 0;
        C2S4Level01_randomCountClick = 0;
        C2S4Level01_countBtnCLick = 0;
        GameObject.Find("btn_count0").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S4_L1_frozen_btn");
        GameObject.Find("btn_count2").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S4_L1_blue_crash1");
    }

    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(3f, 5f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.isActiveLevel == false)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        if (GameConstrollerScript.Instance.C2S4L01_count_btn == 3)
        {
            GameConstrollerScript.Instance.C2S4L01_count_btn++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }
    void OnMouseDown()
    {
        if (gameObject.name == "btn_count" + GameConstrollerScript.Instance.C2S4L01_count_btn
            && GameConstrollerScript.Instance.C2S4L01_count_btn < 3)
        {
            // int Random.Range excludes its upper bound, so the threshold is 3 or 4 and a normal
            // advance takes 4 or 5 clicks.
            btnOpen = Random.Range(3, 5);
            C2S4Level01_randomCountClick++;
            if (C2S4Level01_randomCountClick > btnOpen)
            {
                C2S4Level01_randomCountClick = 0;
                GameConstrollerScript.Instance.C2S4L01_count_btn++;
                C2S4Level01_countBtnCLick++;
                // Advances 1 and 2 on btn_count0 undo the counter step, 3 on btn_count0 and 4 on
                // btn_count1 let it stand, and 5 on btn_count2 undoes it again, so a sixth advance
                // is needed to reach 3.
                switch (C2S4Level01_countBtnCLick)
                {
                    case 1:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S4_L1_cracked_ice");
                        GameConstrollerScript.Instance.C2S4L01_count_btn--;
                        break;
                    case 2:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S4_L1_red_btn");
                        // 10 beats both thresholds, so the next click advances at once.
                        C2S4Level01_randomCountClick = 10;
                        GameConstrollerScript.Instance.C2S4L01_count_btn--;
                        break;
                    case 3:
                        C2S4Level01_randomCountClick = 10;
                        break;
                    case 5:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S4_L1_blue_btn");
                        C2S4Level01_randomCountClick = 10;
                        GameConstrollerScript.Instance.C2S4L01_count_btn--;
                        break;
                    default:
                        break;

                }

            }
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
