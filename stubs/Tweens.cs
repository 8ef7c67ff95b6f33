// Working replacement for the NGUI-style tweens the scripts use (UITweener, TweenScale, TweenPosition,
// TweenRotation, EventDelegate); written from the scripts' calls, not from NGUI. A tween plays while it
// is enabled: after its delay it moves from `from` to `to` over `duration`, once, in a loop or back and
// forth. A tween that ends (style Once) disables itself and calls what AddOnFinished registered.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
}

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public enum Method { Linear, BounceIn }

    public float duration = 1f;
    public float delay;
    public Style style = Style.Once;
    public Method method = Method.Linear;

    readonly List<EventDelegate.Callback> onFinished = new();
    float factor, direction = 1f;
    double startAt = -1;

    public void AddOnFinished(EventDelegate.Callback callback) => onFinished.Add(callback);

    public void PlayForward() => Play(1f);

    public void PlayReverse() => Play(-1f);

    void Play(float towards)
    {
        direction = towards;
        enabled = true;
    }

    /// <summary>A tween that a scene held waits, disabled, for its script to play it.</summary>
    internal override void OnBlank() => enabled = false;

    internal override void OnEnabledChanged() => startAt = -1;

    void Update()
    {
        if (startAt < 0) startAt = Engine.Now + delay;
        if (Engine.Now + 1e-9 < startAt) return;
        factor += direction * (duration > 0 ? Time.deltaTime / duration : 1f);
        if (style == Style.Loop && factor > 1f) factor -= 1f;
        else if (style == Style.PingPong && (factor > 1f || factor < 0f))
        {
            factor = factor > 1f ? 2f - factor : -factor;
            direction = -direction;
        }
        var done = style == Style.Once && (factor >= 1f || factor <= 0f);
        factor = Math.Clamp(factor, 0f, 1f);
        Sample(method == Method.BounceIn ? 1f - Bounce(1f - factor) : factor);
        if (!done) return;
        enabled = false;
        foreach (var callback in onFinished.ToArray()) callback();
    }

    static float Bounce(float t)
    {
        if (t < 1f / 2.75f) return 7.5625f * t * t;
        if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
        if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
        t -= 2.625f / 2.75f;
        return 7.5625f * t * t + 0.984375f;
    }

    protected abstract void Sample(float t);
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;

    protected override void Sample(float t) => transform.localScale = Vector3.LerpUnclamped(from, to, t);
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    protected override void Sample(float t) => transform.localPosition = Vector3.LerpUnclamped(from, to, t);
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;

    protected override void Sample(float t) => transform.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(from, to, t));
}
