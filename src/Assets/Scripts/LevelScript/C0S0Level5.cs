/*
 * Runs a tap-the-eggs-in-order level. Eggs named btn_egg0 to btn_egg4 must be clicked by index,
 * and each correct click cracks the egg's child sprite and advances C0S0L5_countEgg. The counter
 * lives on GameConstrollerScript, so all egg instances share it. OnEnable zeroes it and restores
 * the egg sprite on every object tagged C0S0L5.
 */
using UnityEngine;
using UnityEngine.UI;

public class C0S0Level5 : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}

    void OnEnable()
    {
        resetLevel();
    }

    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S0L5_countEgg = 0;
        GameObject[] egg = GameObject.FindGameObjectsWithTag("C0S0L5");
        foreach (GameObject ev in egg)
        {
            ev.GetComponent<tk2dSprite>().SetSprite("C0_S0_L5_egg");
        }

    }
    // Update is called once per frame
    void Update () {
        if (GameConstrollerScript.Instance.C0S0L5_countEgg == 5)
        {
            // Raising the count past 5 keeps this check from firing again. Because every egg runs
            // Update, only the first one to see 5 reports the win.
            GameConstrollerScript.Instance.C0S0L5_countEgg++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
    private void OnMouseDown()
    {
        // Clicking an egg whose child no longer shows the intact sprite, such as one already
        // cracked, fails.
        if (this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name != "C0_S0_L5_egg")
        {
            AnswerFailure();
        }
        else
        {
            if (this.gameObject.name == "btn_egg" + GameConstrollerScript.Instance.C0S0L5_countEgg)
            {
                GameConstrollerScript.Instance.C0S0L5_countEgg++;
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S0_L5_eggcrash");
            }
            else
            {
                AnswerFailure();
            }
        }
    }

    private void AnswerFailure()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
