/*
 * Makes the player break a frozen btn_true three times, each break needing clicks past a random
 * threshold, and then reports success through GameConstrollerScript.Instance. Clicks on any other
 * object with this script fail at once, while clicks on btn_true after the third break do nothing.
 */
using UnityEngine;

public class C2S5Level10 : MonoBehaviour {
    int btnOpen;
    int randomCountClick;
    int countBtnCLick;
    void OnEnable()
    {
        resetLevel();
    }
    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S5L10_count_btn = 0;
        btnOpen = 0;
        // Starting at 0, the first break needs 4 or 5 clicks, since the threshold is 3 or 4.
        randomCountClick = 0;
        countBtnCLick = 0;
        GameObject.Find("btn_true").transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S5_L3_frozen_btn");
    }
	// Update is called once per frame
	void Update () {
        if (!GameConstrollerScript.Instance.isActiveLevel)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        // countBtnCLick is per instance, so only the btn_true object's Update passes this check.
        if (GameConstrollerScript.Instance.C2S5L10_count_btn == 3 && countBtnCLick == 3)
        {
            GameConstrollerScript.Instance.C2S5L10_count_btn++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;

        }
	}
    void OnMouseDown()
    {
        if (gameObject.name == "btn_true" && GameConstrollerScript.Instance.C2S5L10_count_btn < 3)
        {
            btnOpen = Random.Range(3, 5);
            randomCountClick++;
            if (randomCountClick > btnOpen)
            {
                randomCountClick = 0;
                GameConstrollerScript.Instance.C2S5L10_count_btn++;
                countBtnCLick++;
                switch (countBtnCLick)
                {
                    case 1:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S5_L3_cracked_ice");
                        break;
                    case 2:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S5_L3_red_btn");
                        // Presetting 10 makes the very next click exceed any threshold, so the
                        // third break takes one click, e.g. 4 + 5 + 1 = 10 clicks for the whole
                        // level.
                        randomCountClick = 10;
                        break;
                }
            }
            GameObject.Find("Tx_Challenge ").GetComponent<UnityEngine.UI.Text>().text = "";
        }
        else if (gameObject.name != "btn_true")
        {


            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
	}
}
