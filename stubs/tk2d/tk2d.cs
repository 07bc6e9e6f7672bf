// Stand-in for 2D Toolkit (tk2d): sprites, text meshes and the UI toggle and camera, as the game uses them.
using UnityEngine;

public class tk2dSpriteDefinition
{
    public string name;
}

public class tk2dSprite : MonoBehaviour
{
    public Color color = Color.white;
    tk2dSpriteDefinition current = new tk2dSpriteDefinition();

    public tk2dSpriteDefinition CurrentSprite { get { return current; } }

    public void SetSprite(string name)
    {
        current = new tk2dSpriteDefinition();
        current.name = name;
    }
}

public class tk2dTextMesh : MonoBehaviour
{
    public string text = "";
}

public class tk2dUIToggleButton : MonoBehaviour
{
    public bool IsOn;
}

public class tk2dUICamera : MonoBehaviour
{
}
