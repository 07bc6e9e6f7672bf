using UnityEngine;
using DG.Tweening;

public class C3S0Level08 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls this only on objects with a collider.
    /// </summary>
    private void OnMouseDown()
    {
        // Compares the exact object name, so any other name, even a copy named "btn_true (1)",
        // counts as Fail.
        if (gameObject.name == "btn_true")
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
