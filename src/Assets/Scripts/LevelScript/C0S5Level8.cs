/*
 * Every frame, the sprite on this button's first child shows a green arrow while the tilt lies
 * within the bounds below and a red arrow otherwise; Update also keeps the controller's
 * isActiveLevel set. A click on a green arrow marks True and turns it red; a click on red marks
 * Fail.
 */
using UnityEngine;

public class C0S5Level8 : MonoBehaviour {
    void OnEnable () {
    }
    
    void Start () {
        
    }
    
    void Update () {
        if (!GameConstrollerScript.Instance.isActiveLevel) {
            GameConstrollerScript.Instance.isActiveLevel = true;
        }
        
        Vector3 acceleration = Input.acceleration.normalized;

        // The reading is normalized first, so only its direction counts. "tilt 0 1 0" gives (0, 1,
        // 0) and green; "tilt 1 1 0" gives about (0.71, 0.71, 0) and red, since x is over 0.2.
        bool turnPoint = ((acceleration.x >= -0.2f && acceleration.x <= 0.2f) && (acceleration.y >= 0.8f && acceleration.y <= 1f));
            
        if (turnPoint) {
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_green_arrow");
        } else {
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_red_arrow");
        }
    }

    private void OnMouseDown() {
        string sttArrow = gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name;

        if (sttArrow != "C0_S5_L6_red_arrow") {
            GameConstrollerScript.Instance.gameState = GameState.True;
            gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C0_S5_L6_red_arrow");
        } else {
            GameConstrollerScript.Instance.gameState = GameState.Fail;
        }
        GameConstrollerScript.Instance.isAnswer = true;
    }
}
