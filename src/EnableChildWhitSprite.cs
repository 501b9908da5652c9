/*
 * Activates every direct child once sprite shows the sprite named spriteName.
 */
using UnityEngine;

public class EnableChildWhitSprite : MonoBehaviour {
    public UISprite sprite;
    public string spriteName;

    public bool activate = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (!activate) return;

        if (sprite.spriteName == spriteName)   
        {
            EnableAllChild();
            // activate is public, so clearing it stops later checks, and setting it true again
            // re-arms the enable.
            activate = !activate;
        }
	}

    void EnableAllChild()
    {
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(true);
        }
    }
}
