using UnityEngine;

public class TextSpell : MonoBehaviour {
    public string spell;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// C2S2Level04.instance must be set before the click. Each button carries its own spell.
    /// </summary>
    public void OnClick()
    {
        C2S2Level04.instance.OnSpell(spell);
    }
}
