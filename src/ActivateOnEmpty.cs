/*
 * Keeps this object's UISprite hidden until the UISprite on elementDetection is disabled, then
 * shows it.
 */
using UnityEngine;

public class ActivateOnEmpty : MonoBehaviour {
    public GameObject elementDetection;

    private UISprite sprite;


	void Start () {

        sprite = GetComponent<UISprite>();
        sprite.enabled = false;
	}

    void Update()
    {
        if (!elementDetection.GetComponent<UISprite>().enabled)
        {
            ActivateSprite();
        }
    }

    void ActivateSprite()
    {
        sprite.enabled = true;
        Disable();
    }

    void Disable()
    {
        // Turning this component off stops Update, so the check never runs again.
        enabled = false;
    }
}
