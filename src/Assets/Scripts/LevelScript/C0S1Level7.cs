using UnityEngine;

/// <summary>
/// This class holds no logic; both Start and Update are empty.
/// </summary>
public class C0S1Level7 : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
