/*
 * Snowman body buttons must be clicked in the order btn_snowman_body0, 1, 2. Each correct click
 * shows the matching img_snowman_body sprite and hides the button's child, and a wrong button
 * fails. Enabling resets the shared counter, tints tagged objects white and clears the images
 * under SnowManBody. Update reports True when the count reaches three.
 */
using UnityEngine;

public class C2S0Level00 : MonoBehaviour {


	void OnEnable(){
		resetLevel ();
	}

	void resetLevel(){
		GameConstrollerScript.Instance.C2S0L00_count_snowman_body = 0;

		GameObject[] listSnowManBody;
		listSnowManBody = GameObject.FindGameObjectsWithTag ("C2S0L00");
		foreach(GameObject snowManBody in listSnowManBody){
			snowManBody.GetComponent<tk2dSprite> ().color = Color.white;
		}

		foreach (Transform imgSnowManBody in GameObject.Find("SnowManBody").transform) {
			imgSnowManBody.GetComponentInChildren<tk2dSprite> ().color = Color.clear;
		}
	}

	void Update ()
	{
		
		if (GameConstrollerScript.Instance.C2S0L00_count_snowman_body == 3) {
			GameConstrollerScript.Instance.C2S0L00_count_snowman_body++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}

	void OnMouseDown ()
	{
		// A button whose child is already cleared has been used, so clicking it again does nothing
		// instead of failing.
		if (this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite> ().color == Color.clear) {
			return;
		}
		if (this.gameObject.name == "btn_snowman_body"+GameConstrollerScript.Instance.C2S0L00_count_snowman_body) {
			GameObject.Find ("img_snowman_body" + GameConstrollerScript.Instance.C2S0L00_count_snowman_body).GetComponent<tk2dSprite> ().color = Color.white;
			this.gameObject.transform.GetChild (0).gameObject.GetComponent<tk2dSprite> ().color = Color.clear;

			GameConstrollerScript.Instance.C2S0L00_count_snowman_body++;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}

}
