// Stand-in for NGUI's widgets (UISprite, UILabel, UI2DSprite, UISlider, UIButton), not NGUI itself:
// no drawing, only the state the scripts read and write.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
	public float fillAmount = 1;
}

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UI2DSprite : MonoBehaviour
{
	public Sprite sprite2D;
}

/// <summary>
/// The host sets value and calls what the slider's On Value Change would call.
/// </summary>
public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIButton : MonoBehaviour
{
}
