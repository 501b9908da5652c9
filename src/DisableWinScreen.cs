/*
 * After disabledTime seconds, clears WinScreen.ShowWinScreen, then turns off this component and
 * deactivates its object, all only once.
 */
using UnityEngine;

public class DisableWinScreen : MonoBehaviour {
    float timer;
    public float disabledTime = 2;
    bool activate = true;
    
    void Update()
    {
        if (!activate) return;

        timer += Time.deltaTime;

        if (timer >= disabledTime)
        {
            activate = !activate;
            timer = 0;
            WinScreen.ShowWinScreen = false;

            enabled = false;
            gameObject.SetActive(false);
        }
    }
}
