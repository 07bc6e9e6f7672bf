/*
 * Makes btn_true crack twice, each crack taking a random number of clicks, and reports success
 * once the shared C2S3L01_count_btn counter reaches 2. Clicking another object with this script
 * reports failure; clicks on btn_true after the second crack do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S3Level01 : MonoBehaviour
{
    #region VAR
    int btnOpen;
    int randomCountClick;
    #endregion

    void OnEnable()
    {
        resetLevel();
    }

    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S3L01_count_btn = 0;
        btnOpen = 0;
        randomCountClick = 0;
        GameObject.Find("btn_true").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L1_blue_crash1");
    }

    void Update()
    {
        if (GameConstrollerScript.Instance.C2S3L01_count_btn == 2)
        {
            GameConstrollerScript.Instance.C2S3L01_count_btn++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }

    void OnMouseDown()
    {
        if (gameObject.name == "btn_true"
            && GameConstrollerScript.Instance.C2S3L01_count_btn < 2)
        {
            // Redrawn on every click in the range 1 to 4, so a crack takes at least 2 clicks (1 >
            // 1 never holds) and at most 5, since a tally of 5 beats every draw.
            btnOpen = Random.Range(1, 5);
            randomCountClick++;
            if (randomCountClick > btnOpen)
            {
                randomCountClick = 0;
                GameConstrollerScript.Instance.C2S3L01_count_btn++;
                gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S3_L1_blue_crash2");
            }
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else if (gameObject.name != "btn_true")
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
