/*
 * Tap-the-ducks-in-order level. Ducks btn_duck0 to btn_duck3 must be clicked by index, and each
 * correct tap advances the shared C0S2L4_countDuck and hides the duck's child by tinting it clear.
 * OnEnable zeroes the counter and tints every object tagged C0S2L4 white.
 */
using UnityEngine;

public class C0S2Level4 : MonoBehaviour {

    // Use this for initialization
    void Awake () {
		
	}

    void OnEnable()
    {
        resetLevel();
    }

    private void resetLevel()
    {
        GameConstrollerScript.Instance.C0S2L4_countDuck = 0;
        GameObject[] duck = GameObject.FindGameObjectsWithTag("C0S2L4");
        foreach (GameObject ev in duck)
        {
            ev.GetComponent<tk2dSprite>().color = Color.white;
        }

    }

    // Update is called once per frame
	void Update () {
        // Keeps GameConstrollerScript.isActiveLevel set on every frame while this level runs.
        if (!GameConstrollerScript.Instance.isActiveLevel)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        // Four hits report True, and the increment to 5 stops the win from repeating. A wrong duck
        // fails without resetting the counter.
        if (GameConstrollerScript.Instance.C0S2L4_countDuck == 4)
        {
            GameConstrollerScript.Instance.C0S2L4_countDuck++;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
    }
    private void OnMouseDown()
    {
        if (this.gameObject.name == "btn_duck" + GameConstrollerScript.Instance.C0S2L4_countDuck)
        {
            GameConstrollerScript.Instance.C0S2L4_countDuck++;
            this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().color = Color.clear;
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
