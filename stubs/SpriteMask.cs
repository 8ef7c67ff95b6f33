// Working replacement for the SpriteMask calls the scripts make (written from those calls, not from the
// asset): a mask component gathers the SpriteMaskingPart objects under it, and updateFor(transform)
// finds the mask above a transform and gathers its parts again.
using System.Collections.Generic;
using UnityEngine;

public class SpriteMaskingPart : MonoBehaviour { }

public class SpriteMask : MonoBehaviour
{
    public readonly List<SpriteMaskingPart> parts = new();

    public static void updateFor(Transform transform)
    {
        for (var t = transform; t != null; t = t.parent)
        {
            var mask = t.gameObject.components.Find(c => c is SpriteMask) as SpriteMask;
            if (mask == null) continue;
            mask.parts.Clear();
            mask.Gather(mask.transform);
            return;
        }
    }

    void Gather(Transform t)
    {
        foreach (var child in t.children)
        {
            if (child.gameObject.components.Find(c => c is SpriteMaskingPart) is SpriteMaskingPart part) parts.Add(part);
            Gather(child);
        }
    }
}
