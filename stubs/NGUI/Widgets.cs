// Stand-in for the NGUI widgets that the scripts use (a small working replacement): a widget's
// alpha, a label's text, a sprite's name or picture, a scroll panel's clip offset.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
	public Sprite sprite2D;
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset;
}

[System.AttributeUsage(System.AttributeTargets.All)]
public class DoNotObfuscateNGUIAttribute : System.Attribute
{
}
