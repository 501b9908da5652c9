/*
 * At start, picks one tween from objectTween at random, avoiding the index chosen by the previous
 * instance when there is more than one. It enables only that tween and shows one of its two paired
 * objects in objectAnimation, also chosen at random.
 */
using UnityEngine;

public class RandomActivity : MonoBehaviour {
    public int randomActivity;
    public UITweener[] objectTween;
    public GameObject[] objectAnimation;
    static int lastRandom = -1;

    void Start()
    {
        randomActivity = Random.Range(0, objectTween.Length);

        if (lastRandom == randomActivity && objectTween.Length > 1)
        {
            // Start calls itself to draw again until the index differs from lastRandom.
            Start();
        }
        else
        {
            lastRandom = randomActivity;
        }

        ChangeTweenState();

        Debug.Log("Random:" + randomActivity);
    }

    void ChangeTweenState()
    {
        if (objectTween.Length == 0)
        {
            Debug.Log("The array don't have elements.");
            return;
        }

        for (int i = 0; i < objectTween.Length; i++ )
        {
            if( i == randomActivity)
            {
                objectTween[i].enabled = true;

                int randomLeftOrRight = Random.Range(0, 2);

                if (randomLeftOrRight == 0)
                {
                    // Tween i owns objectAnimation slots i*2 and i*2+1. For i = 1, slot 2 or slot
                    // 3 is shown and the other is hidden.
                    EnableGameobjects(false, i * 2 + 1);
                    EnableGameobjects(true, i * 2);
                }
                else if (randomLeftOrRight == 1)
                {
                    EnableGameobjects(false, i * 2);
                    EnableGameobjects(true, i * 2 + 1);
                }
            }
            else
            {
                objectTween[i].enabled = false;
                EnableGameobjects(false, i * 2);
                EnableGameobjects(false, i * 2 + 1);
            }
        }
    }

    void EnableGameobjects(bool selection, int i)
    {
        if (objectAnimation[i] != null) objectAnimation[i].SetActive(selection);
    }
}
