/*
 * Snowman head buttons must be clicked in the order btn_snowman_head0, 1, 2. Each correct click
 * shows the matching img_snowman_head sprite and hides the button's child. Enabling resets the
 * counter, whitens tagged objects and clears the images under SnowManHead. Update reports True
 * when the count reaches three.
 */
using UnityEngine;

public class C2S0Level01 : MonoBehaviour {

	void OnEnable(){
		resetLevel ();
	}

	void resetLevel(){
		GameConstrollerScript.Instance.C2S0L01_count_snowman_head = 0;

		GameObject[] listSnowManHead;
		listSnowManHead = GameObject.FindGameObjectsWithTag ("C2S0L01");
		foreach(GameObject snowManHead in listSnowManHead){
			snowManHead.GetComponent<tk2dSprite> ().color = Color.white;
		}

		foreach (Transform imgSnowManHead in GameObject.Find("SnowManHead").transform) {
			imgSnowManHead.GetComponentInChildren<tk2dSprite> ().color = Color.clear;
		}
	}

	void Update ()
	{
		if (GameConstrollerScript.Instance.C2S0L01_count_snowman_head == 3) {
			GameConstrollerScript.Instance.C2S0L01_count_snowman_head++;
			GameConstrollerScript.Instance.gameState = GameState.True;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}

	void OnMouseDown ()
	{
		Color color = this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite> ().color;
		// A cleared child marks a button already used, so a repeated click is ignored.
		if (color == Color.clear) {
			return;
		}
		// A correct name with a child tinted any colour other than white or clear still reports
		// Fail.
		if (this.gameObject.name == "btn_snowman_head"+GameConstrollerScript.Instance.C2S0L01_count_snowman_head && color == Color.white) {
			GameObject.Find ("img_snowman_head" + GameConstrollerScript.Instance.C2S0L01_count_snowman_head).GetComponent<tk2dSprite> ().color = Color.white;
			this.gameObject.transform.GetChild (0).gameObject.GetComponent<tk2dSprite> ().color = Color.clear;
			GameConstrollerScript.Instance.C2S0L01_count_snowman_head++;
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}


}
