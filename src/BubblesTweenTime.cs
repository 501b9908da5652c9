/*
 * At start, walks two levels of children and sets the TweenAlpha duration on each grandchild named
 * lookingElement, then deactivates every direct child. The duration is either tweenAlphaDuration
 * or a random whole number below it.
 */
using UnityEngine;

public class BubblesTweenTime : MonoBehaviour {
    public int tweenAlphaDuration;
    public bool randomAlphaDuration;

    public string lookingElement;

	// Use this for initialization
	void Start () {
        LookingBubbles();

        // This check runs after LookingBubbles, so an empty name is reported only after the search
        // has already run.
        if (lookingElement == string.Empty)
        {
            Debug.LogError("The lookingElenet Variable in the script BubbleTweenTime don't have value");
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void LookingBubbles()
    {
        foreach (Transform child in transform)
        {
            foreach (Transform bubbleChild in child)
            {
                if (bubbleChild.name == lookingElement)
                {
                    if (randomAlphaDuration)
                    {
                        // Integer Random.Range excludes the maximum, so a tweenAlphaDuration of 5
                        // gives a duration from 0 to 4.
                        int tweenAlphaTime = Random.Range(0, tweenAlphaDuration);
                        bubbleChild.GetComponent<TweenAlpha>().duration = tweenAlphaTime;
                    }
                    else
                    {
                        bubbleChild.GetComponent<TweenAlpha>().duration = tweenAlphaDuration;
                    }
                }
            }

            child.gameObject.SetActive(false);
        }
    }
}
