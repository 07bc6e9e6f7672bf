/*
 * Each frame, Update marks the level active, reads the device tilt and shows one of two sprites on
 * the first child. A click then answers True only while the tilt sprite, not C1_S2_L11_dong_ho, is
 * showing.
 */
using UnityEngine;

public class C1S2Level9 : MonoBehaviour {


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
		// The normalized tilt must have x within ±0.2 and y within 0.8 to 1.0. For example, raw
		// (0, 1, 0) normalizes to itself and matches, while (1, 0, 0) does not.
		if (acceleration.x >= -0.2f && acceleration.x <= 0.2f 
			&& acceleration.y >= 0.8f && acceleration.y <= 1.0f) {
			check = 1;
		}else 
		{
			check = 0;
		}
		if(check == 1)
		{
		this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S2_L11_dong_ho_xanh");
			return;
		}
		this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S2_L11_dong_ho");
	}


	void OnMouseDown ()
	{
	
		if (this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().CurrentSprite.name != "C1_S2_L11_dong_ho") {
			GameConstrollerScript.Instance.gameState = GameState.True;
			// The next Update sets the sprite again from the tilt, so this reset lasts only while
			// the tilt no longer matches.
			this.gameObject.transform.GetChild(0).gameObject.GetComponent<tk2dSprite>().SetSprite("C1_S2_L11_dong_ho");
		} else {
			GameConstrollerScript.Instance.gameState = GameState.Fail;
		}
		GameConstrollerScript.Instance.isAnswer = true;	
	}
}
