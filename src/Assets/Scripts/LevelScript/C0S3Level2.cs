/*
 * Repeated-tap egg level. Clicks build up in randomCountClick, and once that exceeds a freshly
 * drawn threshold the shared C0S3L2_countEgg advances and the child shows the next C0_S3_L1_egg_
 * stage. After five stages, Update raises the count to 6 and a random 3 to 5 second wait reports
 * True. Clicking at stage 5 or later fails.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class C0S3Level2 : MonoBehaviour
{
    private int eggOpen;
    private int randomCountClick;
    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
        resetLevel();
    }

    /// <summary>
    /// Zeroes the shared stage count and the local click state, and shows stage sprite
    /// C0_S3_L1_egg_0.
    /// </summary>
    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S3L2_countEgg = 0;
        eggOpen = 0;
        randomCountClick = 0;
        this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S3_L1_egg_0");
    }
    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(Random.Range(3f, 5f));
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
    // Update is called once per frame
    void Update()
    {
        if (GameConstrollerScript.Instance.C0S3L2_countEgg == 5)
        {
            GameConstrollerScript.Instance.C0S3L2_countEgg++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }
    private void OnMouseDown()
    {
        if (GameConstrollerScript.Instance.C0S3L2_countEgg < 5)
        {
            // Integer Random.Range excludes its upper bound, so the threshold is redrawn as 1 to 4
            // on every click. For example, a second click advances when the draw is 1, since 2 >
            // 1.
            eggOpen = Random.Range(1, 5);
            randomCountClick++;
            if (randomCountClick > eggOpen)
            {
                randomCountClick = 0;
                GameConstrollerScript.Instance.C0S3L2_countEgg++;
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S3_L1_egg_" + GameConstrollerScript.Instance.C0S3L2_countEgg);
            }
            // Every click while the eggs are still advancing hides the challenge text if it can be
            // found.
            GameObject go = GameObject.Find("Tx_Challenge ");
            if (go != null)
            {
                go.SetActive(false);
            }
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
}
