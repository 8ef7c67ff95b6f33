// Working replacement for the EasyTween fade the scenes use (written from the scripts' calls, not from
// EasyTween). OpenCloseObjectAnimation activates the fade object and plays its fade: the first call
// fades the screen in and then deactivates the object; the next call fades it out and, when that ends,
// raises AnimationEnd, which the scene wires to its fade-end method. Calls alternate from then on.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class EasyTween : MonoBehaviour
{
    public const float Duration = 1f;
    public Action AnimationEnd;
    bool opened;

    public void OpenCloseObjectAnimation()
    {
        gameObject.SetActive(true);
        opened = !opened;
        Engine.Write($"{name} {(opened ? "fade-in" : "fade-out")}");
        StopAllCoroutines();
        StartCoroutine(Fade(opened));
    }

    IEnumerator Fade(bool fadeIn)
    {
        var image = GetComponent<Image>();
        image.CrossFadeAlpha(fadeIn ? 1f : 0f, 0f, true);
        image.CrossFadeAlpha(fadeIn ? 0f : 1f, Duration, true);
        yield return new WaitForSeconds(Duration);
        if (fadeIn) gameObject.SetActive(false);
        else AnimationEnd?.Invoke();
    }
}
