/*
 * Any click on an object with this script sets the shared state True and raises isAnswer.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class C0S3Level3 : MonoBehaviour
{
    void Update()
    {

    }
    private void OnMouseDown()
    {
        GameConstrollerScript.Instance.gameState = GameState.True;
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
