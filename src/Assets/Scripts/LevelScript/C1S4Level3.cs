/*
 * Each frame, Update marks the level active, reads the tilt and shows C1_S4_L3_dapan or
 * C1_S4_L3_boxngang on the first child. A click answers True only while the dapan sprite is
 * showing.
 */
using UnityEngine;

public class C1S4Level3 : MonoBehaviour {


	void OnEnable ()
	{
		
	}

	void Start ()
	{
		
	}

	void Update ()
	{
		if (!GameConstrollerScript.Instance.isActiveLevel) {
			GameConstrollerScript.Instance.isActiveLevel = true;
		}

		Vector3 acceleration = Input.acceleration.normalized;
		int check;
		// The normalized tilt must have x within 0.8 to 1.0 and y within ±0.2. For example, raw
		// (1, 0, 0) matches, while (0, 1, 0) does not.
		if (acceleration.x >= 0.8f && acceleration.x <= 1.0f 
			&& acceleration.y >= -0.2f && acceleration.y <= 0.2f) {
			check = 1;
		}else 
		{
			check = 0;
		}
		if(check == 1)
		{
			this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S4_L3_dapan");
			return;
		}
		this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S4_L3_boxngang");
	}


	void OnMouseDown ()
	{
		if (this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name != "C1_S4_L3_boxngang") {
			GameConstrollerScript.Instance.gameState = GameState.True;
			// The next Update sets the sprite again from the tilt, so this reset lasts only while
			// the tilt no longer matches.
			this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S4_L3_boxngang");
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
