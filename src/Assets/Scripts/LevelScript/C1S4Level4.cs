/*
 * Buttons must be clicked in the order of the controller's C1S4L4_answer array, and each one must
 * be named btn_ plus its entry. A mismatch fails at once. Enabling resets the counter, the sprite
 * and the child names of C1S4L4_79. Update reports True once every entry has matched.
 */
using UnityEngine;
using UnityEngine.UI;

public class C1S4Level4 : MonoBehaviour {


	void OnEnable(){
		
		resetLevel ();
	}

	void resetLevel(){
		GameConstrollerScript.Instance.C1S4L4_countAnswer = 0;
		GameObject objC1S4L4 = GameObject.Find("C1S4L4_79");
		objC1S4L4.GetComponent<tk2dSprite>().SetSprite("C1_S4_L5_79");
		objC1S4L4.transform.GetChild(0).name = "btn_7";
		objC1S4L4.transform.GetChild(1).name = "btn_9";
	}

	void Update ()
	{
		if (GameConstrollerScript.Instance.C1S4L4_countAnswer  == GameConstrollerScript.Instance.C1S4L4_answer.Length ) {
			// Moving the count past the array length makes this report run once, and OnMouseDown
			// then ignores further clicks.
			GameConstrollerScript.Instance.C1S4L4_countAnswer++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}

	void OnMouseDown ()
	{

		if (GameConstrollerScript.Instance.C1S4L4_countAnswer  >= GameConstrollerScript.Instance.C1S4L4_answer.Length ) {
			return;
		}

		if (this.gameObject.name == "btn_"+GameConstrollerScript.Instance.C1S4L4_answer[GameConstrollerScript.Instance.C1S4L4_countAnswer] ) {
			GameConstrollerScript.Instance.C1S4L4_countAnswer++;
			GameObject.Find ("Tx_Challenge ").GetComponent<Text>().text = "";
			// After the eighth match, the sprite changes and the two children swap the names btn_7
			// and btn_9.
			if (GameConstrollerScript.Instance.C1S4L4_countAnswer == 8) {
				GameObject objC1S4L4 = GameObject.Find("C1S4L4_79");
				objC1S4L4.GetComponent<tk2dSprite>().SetSprite("C1_S4_L5_97");
				objC1S4L4.transform.GetChild(0).name = "btn_9";
				objC1S4L4.transform.GetChild(1).name = "btn_7";
			}
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}
}
