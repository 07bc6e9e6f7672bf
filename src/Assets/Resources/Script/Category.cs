/*
 * Sets a category tile's sprite and status label from the shared save data when the scene starts,
 * and sends taps either into the game or to a native tip popup. Init and OnClick both treat the
 * category as unlocked when currentCategoryParent is at least its index, so the tile's look and
 * its click behaviour agree.
 */
using UnityEngine;
using UnityEngine.UI;
public class Category : MonoBehaviour {
    public tk2dSprite sprite;
    public tk2dTextMesh text;
    public int category;

    // Use this for initialization
    void Start () {
        Init();
    }
	
	// Update is called once per frame
	void Update () {
        
	}
    private void Init()
    {
        if (PreloadControllerScript.instance.data.currentCategoryParent >= category)
        {
            // Sprite names are one-based, so category 0 shows "category_1".
            sprite.SetSprite("category_" + (category + 1));
         
            // A positive score shows the status prefix plus the score with one decimal, so 8
            // prints as "8.0". The category index must be within the score array's bounds.
            if (PreloadControllerScript.instance.data.score[category] > 0)
            {
                text.text = Contants.VI_CATEGORY_STATUS[0] + PreloadControllerScript.instance.data.score[category].ToString("0.0");
            }
            else
            {
                text.text = Contants.VI_CATEGORY_STATUS[1];
            }
        }
		else
		{
            // Locked tiles use the greyscale variant of the same one-based sprite.
            sprite.SetSprite("category_" + (category + 1) + "_greyscale");
            text.text = Contants.VI_CATEGORY_STATUS[2];
        }
    }

    public void OnClick()
    {
        if (PreloadControllerScript.instance.data.currentCategoryParent >= category)
        {
            MenuConstrollerScript.Instanced.goToGame(category, category);
        }
        else
        {
            Debug.Log(Contants.VI_POPUP_TIPS_CONTENT[category]);
            new NativeMessage(Contants.VI_POPUP_TIPS_TITLE,
                                                  Contants.VI_POPUP_TIPS_CONTENT[category]);
        }
    }
}
