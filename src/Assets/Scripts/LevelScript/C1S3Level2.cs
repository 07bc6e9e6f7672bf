/*
 * Frogs must be clicked in the order btn_frog0, btn_frog1 and so on, and a wrong frog fails at
 * once. Enabling resets the shared counter and tints tagged frogs white. Update reports True once
 * four frogs are counted.
 */
using UnityEngine;
using UnityEngine.UI;

public class C1S3Level2 : MonoBehaviour
{
       
	void OnEnable(){

		resetLevel ();
	}

	void resetLevel(){
		GameConstrollerScript.Instance.C1S3L2_countFrog = 0;

		GameObject[] listBtnFrog;
		listBtnFrog = GameObject.FindGameObjectsWithTag ("C1S3L2");
		foreach(GameObject btnFrog in listBtnFrog){
			btnFrog.GetComponent<tk2dSprite> ().color = Color.white;
		}
	}

	void Update ()
	{
		if (!GameConstrollerScript.Instance.isActiveLevel) {
			GameConstrollerScript.Instance.isActiveLevel = true;
		}

		if (GameConstrollerScript.Instance.C1S3L2_countFrog == 4) {
			// Moving the count past 4 makes this report run only once. For example, after
			// btn_frog3 the count is 4, Update reports, and the count becomes 5.
			GameConstrollerScript.Instance.C1S3L2_countFrog++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}
	void OnMouseDown ()
	{
		if (this.gameObject.activeSelf) {
			if (this.gameObject.name == "btn_frog"+GameConstrollerScript.Instance.C1S3L2_countFrog) {
				GameConstrollerScript.Instance.C1S3L2_countFrog++;
				this.gameObject.transform.GetChild(0).GetComponent<tk2dSprite>().color = Color.clear;
				GameObject.Find ("Tx_Challenge ").GetComponent<Text>().text = "";
			} else {
				GameConstrollerScript.Instance.gameState = GameState.Fail;
				GameConstrollerScript.Instance.isAnswer = true;	
			}
		}
	}



}
