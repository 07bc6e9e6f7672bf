/*
 * Runs a four-button puzzle in which btn_count0 to btn_count3 must be worked through in that
 * order. Each button takes a random number of clicks to reveal its colour and one more click to
 * clear it. Each button has its own instance, so click tallies and flags are per button, while
 * progress through the buttons lives in the shared C2S2L011_count_btn_color field on
 * GameConstrollerScript.Instance. Update watches that field and reports success when it reaches 4,
 * and a click on any other button reports failure.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class C2S2Level11 : MonoBehaviour
{
    #region VAR
    /// <summary>
    /// Click threshold for this button, drawn once per reveal cycle; int Random.Range excludes its
    /// upper bound, so it lies in 1 to 9.
    /// </summary>
    int btnColor;
    int randomCountClick;
    /// <summary>
    /// Marks that btnColor has been drawn for the current cycle, so later clicks do not redraw it.
    /// </summary>
    bool isRandomClick;
    /// <summary>
    /// Set once the coloured sprite shows; the next click past the threshold then clears this
    /// button and advances the shared counter.
    /// </summary>
    bool isOpenColor;
    #endregion

    void OnEnable()
    {
        resetLevel();
    }

    /// <summary>
    /// Runs from OnEnable on every instance, so each enabled button puts the shared counter back to
    /// 0 and restores the frozen sprites and white colour on all tagged buttons.
    /// </summary>
    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S2L011_count_btn_color = 0;
        btnColor = 0;
        randomCountClick = 0;
        isOpenColor = false;
        isRandomClick = false;
        GameObject[] _btnList = GameObject.FindGameObjectsWithTag("C2S2L11");
        int _stt = 0;
        foreach (GameObject _item in _btnList)
        {
            // Colours follow the order of the array FindGameObjectsWithTag returns, not the object
            // names; tagged objects after the fourth keep their sprite but still turn white.
            switch (_stt)
            {
                case 0:
                    _item.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_blue_frozen");
                    break;
                case 1:
                    _item.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_green_frozen");
                    break;
                case 2:
                    _item.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_orange_frozen");
                    break;
                case 3:
                    _item.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_red_frozen");
                    break;
            }
            _item.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.white;
            _stt++;
        }
    }

    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(0f, 0f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }

    void Update()
    {
        // Bumping the counter to 5 lets this fire once, even though every button instance runs
        // this Update.
        if (GameConstrollerScript.Instance.C2S2L011_count_btn_color == 4)
        {
            GameConstrollerScript.Instance.C2S2L011_count_btn_color++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }

    void OnMouseDown()
    {
        if (GameConstrollerScript.Instance.C2S2L011_count_btn_color < 4
            && gameObject.name == "btn_count" + GameConstrollerScript.Instance.C2S2L011_count_btn_color)
        {
            if (isRandomClick == false)
            {
                isRandomClick = true;
                btnColor = Random.Range(1, 10);
            }
            randomCountClick++;
            // Example with btnColor 3: clicks one to three only count; click four gives 4 > 3 and
            // shows the colour, and the decrement leaves 3, so click five passes again and, with
            // isOpenColor now true, clears this button and advances the counter.
            if (randomCountClick > btnColor)
            {
                if (isOpenColor == true)
                {
                    isRandomClick = false;
                    isOpenColor = false;
                    randomCountClick = 0;
                    // With the colour clear, the sprite the switch below sets on this object stays
                    // invisible.
                    gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
                    GameConstrollerScript.Instance.C2S2L011_count_btn_color++;
                }
                switch (GameConstrollerScript.Instance.C2S2L011_count_btn_color)
                {
                    case 0:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_blue_btn");
                        break;
                    case 1:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_green_btn");
                        break;
                    case 2:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_orange_btn");
                        break;
                    case 3:
                        gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C2_S2_L14_red_btn");
                        break;
                    default:
                        break;
                }
                isOpenColor = true;
                randomCountClick--;
            }
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else
        {
            // Reached for a click on any button but the current one, and for every click once the
            // counter has reached 4.
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
