/*
 * Repeated clicks open a box one frame at a time. The shared C1S5L5_countBox advances only when
 * the click tally exceeds a newly rolled threshold, and the child then shows that frame. At five
 * frames, Update starts a wait of 3 to 5 seconds that reports True. Any later click reports Fail.
 */
using UnityEngine;
using System.Collections;

public class C1S5Level5 : MonoBehaviour
{
	int boxFrameOpen;
	int randomCountClick;

	void OnEnable(){

		resetLevel ();
	}
	void resetLevel(){
		GameConstrollerScript.Instance.C1S5L5_countBox = 0;
		boxFrameOpen = 0;
		randomCountClick = 0;
		this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S5_L5_boxframe0");
	}
		

	IEnumerator waitTimeToNextLevel(){
		yield return new WaitForSeconds (UnityEngine.Random.Range (3f,5f));
		GameConstrollerScript.Instance.gameState = GameState.True;
		GameConstrollerScript.Instance.isAnswer = true;	
	}

	void Update ()
	{
		if (GameConstrollerScript.Instance.C1S5L5_countBox == 5) {
			GameConstrollerScript.Instance.C1S5L5_countBox++;
			StartCoroutine ("waitTimeToNextLevel");
		}
	}

	void OnMouseDown ()
	{
		if (GameConstrollerScript.Instance.C1S5L5_countBox < 5) {
			// The integer Random.Range(1,5) gives 1 to 4. With a tally of 2, a roll of 1 opens a
			// frame and resets the tally, while a roll of 4 needs a tally of 5.
			boxFrameOpen = Random.Range(1,5);
			randomCountClick++;

			if (randomCountClick > boxFrameOpen) {
				randomCountClick =0;
				GameConstrollerScript.Instance.C1S5L5_countBox++;
				this.gameObject.transform.GetChild (0).gameObject.GetComponent<tk2dSprite> ().SetSprite ("C1_S5_L5_boxframe"+GameConstrollerScript.Instance.C1S5L5_countBox);
			}
			GameObject go = GameObject.Find ("Tx_Challenge ");
			if (go != null) {
				go.SetActive (false);
			}
			
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
			GameConstrollerScript.Instance.isAnswer = true;	
		}
	}
}
