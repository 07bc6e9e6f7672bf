/*
 * Scrolls the category strip to the furthest unlocked category at start, then swaps the background
 * sprite every frame according to which x band the content sits in.
 */
using UnityEngine;

public class ScrollCategory : MonoBehaviour {
    public tk2dSprite bg;
    public Transform content;

    // Use this for initialization
    void Start () {
        Init();
    }
	
	// Update is called once per frame
	void Update () {
        // Bands: x above -3 uses case_0_bg, x from -3 down to just above -8 uses case_1_bg, and x
        // of -8 or less uses case_2_bg. For example, x = -4 gives case_1_bg.
        if (content.localPosition.x > -3)
        {
            bg.SetSprite("case_0_bg");
        } else if (content.localPosition.x <= -3 && content.localPosition.x > -8)
        {
            bg.SetSprite("case_1_bg");
        }
        else
        {
            bg.SetSprite("case_2_bg");
        }
	}

    /// <summary>
    /// The start offsets 1, -4 and -9 each fall inside the matching band, so the first frame
    /// already shows the right background. A negative currentCategoryParent leaves the position
    /// unchanged.
    /// </summary>
    private void Init()
    {
        // goi den chỗ cũ
        if (PreloadControllerScript.instance.data.currentCategoryParent == 0)
        {
            content.localPosition = new Vector3(1, 0, -0.1000004f);
        }
        else if (PreloadControllerScript.instance.data.currentCategoryParent == 1)
        {
            content.localPosition = new Vector3(-4, 0, -0.1000004f);
        }
        else if (PreloadControllerScript.instance.data.currentCategoryParent >= 2)
        {
            content.localPosition = new Vector3(-9, 0, -0.1000004f);
        }
    }
}
