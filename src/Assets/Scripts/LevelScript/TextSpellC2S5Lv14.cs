using UnityEngine;

public class TextSpellC2S5Lv14 : MonoBehaviour {
    public string spell;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// C2S5Level14.instance must be set before the click. Each button carries its own spell.
    /// </summary>
    public void OnClick()
    {
        C2S5Level14.instance.OnSpell(spell);
    }
}
