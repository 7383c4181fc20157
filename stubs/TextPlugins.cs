// Stand-ins for the tk2d sprite/text plug-in and the EasyFont text plug-in: they hold what they
// would draw.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
    public string text;
}

public class tk2dSprite : MonoBehaviour
{
    public string spriteName;
    public void SetSprite(string name) => spriteName = name;
}

public class tk2dSpriteCollectionData : MonoBehaviour { }

public class EasyFontTextMesh : MonoBehaviour
{
    public string text;
    public float Size = 1;
}
