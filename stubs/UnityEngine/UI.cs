// Stand-in for Unity's UI (not Unity itself): Image, Text and Button. Showing or hiding an image,
// setting its sprite, a text or a button's interactable state is written to the trace.
using System.Collections;

namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        /// <summary>The alpha the canvas draws the graphic with.</summary>
        public float alpha { get; private set; } = 1f;

        /// <summary>
        /// ignoreTimeScale is ignored in this stub, which always steps by Time.deltaTime, unlike
        /// Unity, which fades on unscaled time when it is true.
        /// </summary>
        public void CrossFadeAlpha(float target, float duration, bool ignoreTimeScale)
        {
            StopAllCoroutines();
            if (duration <= 0 || !gameObject.activeInHierarchy) { alpha = target; return; }
            StartCoroutine(Fade(alpha, target, duration));
        }

        IEnumerator Fade(float start, float target, float duration)
        {
            for (float t = 0; t < duration; t += Time.deltaTime)
            {
                alpha = start + (target - start) * (t / duration);
                yield return null;
            }
            alpha = target;
        }

        internal override void OnEnabledChanged() => Engine.Write($"{name} {(enabled ? "shown" : "hidden")}");
    }

    public sealed class Image : Graphic
    {
        Sprite current;

        public Sprite sprite
        {
            get => current;
            set
            {
                if (current?.name == value?.name) { current = value; return; }
                current = value;
                Engine.Write($"{name} sprite {(value ? value.name : "none")}");
            }
        }

        float fill = 1f;

        public float fillAmount
        {
            get => fill;
            set => fill = System.Math.Clamp(value, 0f, 1f);
        }
    }

    public sealed class Text : Graphic
    {
        string content = "";

        public string text
        {
            get => content;
            set
            {
                if (content == value) return;
                content = value;
                Engine.Write($"{name} text \"{value}\"");
            }
        }
    }

    public sealed class Button : Behaviour
    {
        bool canPress = true;

        public bool interactable
        {
            get => canPress;
            set
            {
                if (canPress == value) return;
                canPress = value;
                Engine.Write($"{name} {(value ? "interactable" : "not interactable")}");
            }
        }
    }
}
