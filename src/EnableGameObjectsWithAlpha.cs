using UnityEngine;

/// <summary>
/// Shows the bubble once this object's alpha tween has been enabled, then removes this component.
/// </summary>
public class EnableGameObjectsWithAlpha : MonoBehaviour {
    public GameObject bubble;
	public TweenAlpha alphaElement;
	// Use this for initialization
	void Start () {
        alphaElement = GetComponent<TweenAlpha>();
	}
	
	// Update is called once per frame
	void Update () { 
        if (alphaElement.enabled)
        {
            bubble.SetActive(true);
            // Destroying the component prevents further checks after the first trigger.
            Destroy(this);
        }
	}
}
