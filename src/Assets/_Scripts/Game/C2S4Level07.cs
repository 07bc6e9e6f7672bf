/*
 * Checks that btn_count0 and then btn_count1 are clicked in order, using a counter shared on
 * GameConstrollerScript.Instance. A wrong click fails and resets the counter, and Update reports
 * success once it reaches 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class C2S4Level07 : MonoBehaviour
{

    // Use this for initialization
    void Awake()
    {
        resetLevel();
    }
    void resetLevel()
    {
        GameConstrollerScript.Instance.C2S4L07_count_btn = 0;
    }
    // Update is called once per frame
    void Update()
    {
        if (GameConstrollerScript.Instance.C2S4L07_count_btn == 2)
        {
            GameConstrollerScript.Instance.C2S4L07_count_btn++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
            // Success also sets the counter back to 0, so the level starts clean if shown again.
            resetLevel();
        }
    }

    void OnMouseDown()
    {

        if (gameObject.name == "btn_count" + GameConstrollerScript.Instance.C2S4L07_count_btn)
        {
            GameConstrollerScript.Instance.C2S4L07_count_btn++;
            GameObject.Find("Tx_Challenge ").GetComponent<Text>().text = "";
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
            resetLevel();
        }
    }
}
