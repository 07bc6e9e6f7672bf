/*
 * Clicking the object named btn_true marks the shared GameConstrollerScript state True, any other
 * carrier marks Fail, and isAnswer is raised either way.
 */
using UnityEngine;

public class C0S0Level3 : MonoBehaviour {

    // Update is called once per frame
    void Update () {
		
	}
    private void OnMouseDown()
    {
        if (this.gameObject.name == "btn_true")
        {
            GameConstrollerScript.Instance.gameState = GameState.True;
        }
        else
        {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
