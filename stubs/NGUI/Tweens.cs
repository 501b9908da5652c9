// Stand-in for NGUI's tweens (UITweener, TweenAlpha, TweenScale, SpringPosition), not NGUI itself:
// nothing is animated; an enabled tween or spring is a running one.
using UnityEngine;

public class UITweener : MonoBehaviour
{
	public float duration = 1;
}

public class TweenAlpha : UITweener
{
}

public class TweenScale : UITweener
{
	/// <summary>
	/// The object's localScale.
	/// </summary>
	public Vector3 value {
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}
}

public class SpringPosition : MonoBehaviour
{
}
