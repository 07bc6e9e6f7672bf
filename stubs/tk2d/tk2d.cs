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

// A tap flips it, then sends MESSAGE to TARGET, both set on the button in the scene.
public class tk2dUIToggleButton : MonoBehaviour
{
    public bool IsOn;
    public GameObject target;
    public string message;

    void OnMouseDown()
    {
        IsOn = !IsOn;
        target.SendMessage(message);
    }
}

public class tk2dUICamera : MonoBehaviour
{
}
