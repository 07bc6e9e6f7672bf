/*
 * Succeeds on a hard device shake; any click on this object fails.
 */
using UnityEngine;

public class C2S5Level15 : MonoBehaviour {
    bool isDown;
	// Use this for initialization
	void Start () {
		
	}
    void resetLevel()
    {
        isDown = false;
    }
	// Update is called once per frame
	void Update () {
        if (!GameConstrollerScript.Instance.isActiveLevel)
        {
            GameConstrollerScript.Instance.isActiveLevel = true;
            resetLevel();
        }

        // Input.acceleration is measured in g, so a resting device reads about 1 and 5.5 needs a
        // strong shake; isDown stops success from being reported again until the next reset.
        if (Input.acceleration.magnitude > 5.5f && !isDown)
        {
            isDown = true;
            GameConstrollerScript.Instance.gameState = GameState.True;
            GameConstrollerScript.Instance.isAnswer = true;
        }
	}
    void OnMouseDown()
    {
        GameConstrollerScript.Instance.gameState = GameState.Fail;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
