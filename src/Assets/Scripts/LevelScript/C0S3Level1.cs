using UnityEngine;

public class C0S3Level1 : MonoBehaviour {

    // Update is called once per frame
    void Update () {
		
	}
    /// <summary>
    /// Any tap on an object with this script passes the level.
    /// </summary>
    private void OnMouseDown()
    {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
