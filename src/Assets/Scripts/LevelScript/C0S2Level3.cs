/*
 * Three-egg ordered crack level. Eggs btn_egg0, btn_egg1 and btn_egg2 must be clicked in that
 * order, and each correct click advances the shared C0S2L3_countEgg and switches the egg's child
 * to a crack sprite. When the count reaches 3, Update raises it to 4 and a one second coroutine
 * reports True. OnEnable zeroes the count and renumbers the tagged eggs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class C0S2Level3 : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}

    void OnEnable()
    {
        resetLevel();
    }

    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S2L3_countEgg = 0;
        GameObject[] egg = GameObject.FindGameObjectsWithTag("C0S2L3");
        // Sprites are numbered from 1 in the order FindGameObjectsWithTag returns the objects, so
        // three tagged eggs get C0_S2_L3_egg_1, _2 and _3.
        int i = 1;
        foreach (GameObject ev in egg)
        {
            ev.GetComponent<tk2dSprite>().SetSprite("C0_S2_L3_egg_" + i);
            i++;
        }
    }
    IEnumerator waitTimeToNextLevel()
    {
        yield return new WaitForSeconds(1);
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
    // Update is called once per frame
    void Update () {
        if (GameConstrollerScript.Instance.C0S2L3_countEgg == 3)
        {
            GameConstrollerScript.Instance.C0S2L3_countEgg++;
            StartCoroutine("waitTimeToNextLevel");
        }
    }
    private void OnMouseDown()
    {
        string spriteName = this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name;
        // Clicking an already cracked egg fails.
        if (spriteName == "C0_S2_L3_egg_1_crack" || spriteName == "C0_S2_L3_egg_2_crack" || spriteName == "C0_S2_L3_egg_3_crack")
        {
            AnswerFail();
        }
        else
        {
            if (this.gameObject.name == "btn_egg" + GameConstrollerScript.Instance.C0S2L3_countEgg)
            {
                GameConstrollerScript.Instance.C0S2L3_countEgg++;
                // The suffix uses the count after the increment, so btn_egg0 shows
                // C0_S2_L3_egg_1_crack.
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S2_L3_egg_" + GameConstrollerScript.Instance.C0S2L3_countEgg + "_crack");
            }
            else
            {
                AnswerFail();
            }

        }
    }

    private void AnswerFail()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
