// Stand-in for NGUI: widgets and panels that hold what the game sets and reads back (UIWidget, UILabel, UISprite, UIPanel, UIGrid); nothing is drawn.
using UnityEngine;

/// <summary>Common base of labels and sprites.</summary>
public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
	public float fillAmount = 1f;
}

public class UIPanel : MonoBehaviour
{
	public int depth;
	public float alpha = 1f;
}

/// <summary>Lays out its children when enabled; there is no layout without a screen.</summary>
public class UIGrid : MonoBehaviour
{
}
