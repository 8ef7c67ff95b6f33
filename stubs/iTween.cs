// Working replacement for the iTween calls the scripts make (Hash, MoveTo with position/time/islocal,
// ScaleTo with x/time); written from those calls, not from iTween. Each call adds a component that
// moves its object over simulated time and removes itself when done.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    Action<Vector3> write;
    Vector3 start, target;
    float time, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (var i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var local = args["islocal"] is true;
        var t = target.transform;
        Begin(target, args, (Vector3)args["position"], local ? t.localPosition : t.position,
            local ? v => t.localPosition = v : v => t.position = v);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        var t = target.transform;
        var end = t.localScale;
        end.x = Convert.ToSingle(args["x"]);
        Begin(target, args, end, t.localScale, v => t.localScale = v);
    }

    static void Begin(GameObject target, Hashtable args, Vector3 end, Vector3 start, Action<Vector3> write)
    {
        var tween = target.AddComponent<iTween>();
        tween.write = write;
        tween.start = start;
        tween.target = end;
        tween.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        var done = elapsed >= time;
        write(done ? target : Vector3.LerpUnclamped(start, target, elapsed / time));
        if (done) Destroy(this);
    }
}
