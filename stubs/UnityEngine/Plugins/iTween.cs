// Stand-in for the iTween plug-in: hashtable-driven move/rotate/scale/value/shake tweens run on the frame loop, path points, camera fade state.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInExpo, easeOutExpo, easeInOutExpo, spring, punch }
    public enum LoopType { none, loop, pingPong }

    private enum Kind { Move, Rotate, Scale, Value, Shake }

    private Kind kind;
    private Hashtable args;
    private bool local, started, reverse;
    private float time, delay, elapsed;
    private EaseType ease = EaseType.easeOutExpo;
    private LoopType loop;
    private Vector3 from, to;
    private float fromF, toF;
    private Vector3[] path;

    /// <summary>The fade colour over the camera's view (0 clear .. 1 covered); the stand-in keeps only its amount.</summary>
    public static float cameraFadeAmount { get; private set; }
    private static GameObject cameraFade;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable(args.Length / 2);
        for (int i = 0; i + 1 < args.Length; i += 2) h[((string)args[i]).ToLower()] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Vector3 position, float time) { MoveTo(target, Hash("position", position, "time", time)); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Move, false); }
    public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, args, Kind.Move, true); }
    public static void RotateTo(GameObject target, Vector3 rotation, float time) { RotateTo(target, Hash("rotation", rotation, "time", time)); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate, false); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Scale, false); }
    public static void ScaleTo(GameObject target, Vector3 scale, float time) { ScaleTo(target, Hash("scale", scale, "time", time)); }
    public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Value, false); }
    public static void ShakeRotation(GameObject target, Vector3 amount, float time) { Launch(target, Hash("amount", amount, "time", time), Kind.Shake, false); }

    /// <summary>Stops every tween on the object.</summary>
    public static void Stop(GameObject target)
    {
        if (target == null) return;
        foreach (iTween t in target.GetComponents<iTween>()) Destroy(t);
    }
    public static void Stop() { foreach (iTween t in FindObjectsOfType<iTween>()) Destroy(t); }

    public static GameObject CameraFadeAdd()
    {
        if (cameraFade == null) cameraFade = new GameObject("iTween Camera Fade");
        return cameraFade;
    }
    /// <summary>
    /// Sets the amount to 0 at once; iTween fades from amount to clear over time.
    /// </summary>
    public static void CameraFadeFrom(float amount, float time) { if (cameraFade != null) cameraFadeAmount = 0f; }
    /// <summary>
    /// Sets the amount at once, with no fade over time as in iTween.
    /// </summary>
    public static void CameraFadeTo(float amount, float time) { if (cameraFade != null) cameraFadeAmount = amount; }
    public static void CameraFadeDestroy()
    {
        if (cameraFade != null) Destroy(cameraFade);
        cameraFade = null;
        cameraFadeAmount = 0f;
    }

    /// <summary>
    /// Draws nothing; iTween draws the path as gizmo lines.
    /// </summary>
    public static void DrawPath(Vector3[] path, Color color) { }
    public static void PutOnPath(GameObject target, Vector3[] path, float percent) { target.transform.position = PointOnPath(path, percent); }
    public static void PutOnPath(GameObject target, Transform[] path, float percent) { PutOnPath(target, Points(path), percent); }
    public static Vector3 PointOnPath(Transform[] path, float percent) { return PointOnPath(Points(path), percent); }

    /// <summary>The point at percent (0..1) of a Catmull-Rom curve through the path's points.</summary>
    public static Vector3 PointOnPath(Vector3[] path, float percent)
    {
        if (path == null || path.Length == 0) return Vector3.zero;
        if (path.Length == 1) return path[0];
        Vector3[] p = new Vector3[path.Length + 2];
        Array.Copy(path, 0, p, 1, path.Length);
        p[0] = path[0] + (path[0] - path[1]);
        p[p.Length - 1] = path[path.Length - 1] + (path[path.Length - 1] - path[path.Length - 2]);
        int sections = p.Length - 3;
        percent = Mathf.Clamp01(percent);
        int i = Mathf.Min(Mathf.FloorToInt(percent * sections), sections - 1);
        float u = percent * sections - i;
        Vector3 a = p[i], b = p[i + 1], c = p[i + 2], d = p[i + 3];
        return 0.5f * ((-a + 3f * b - 3f * c + d) * (u * u * u) + (2f * a - 5f * b + 4f * c - d) * (u * u) + (-a + c) * u + 2f * b);
    }

    private static Vector3[] Points(Transform[] path)
    {
        Vector3[] v = new Vector3[path.Length];
        for (int i = 0; i < path.Length; i++) v[i] = path[i].position;
        return v;
    }

    private static void Launch(GameObject target, Hashtable args, Kind kind, bool reverse)
    {
        if (target == null) return;
        // a new tween of a kind replaces the running one of the same kind
        foreach (iTween old in target.GetComponents<iTween>()) if (old.kind == kind) Destroy(old);
        iTween t = target.AddComponent<iTween>();
        t.kind = kind;
        t.args = args;
        t.reverse = reverse;
        // A speed key still gives a one-second tween here; iTween derives the time from distance
        // over speed.
        t.time = args.Contains("time") ? Convert.ToSingle(args["time"]) : (args.Contains("speed") ? 1f : 1f);
        t.delay = args.Contains("delay") ? Convert.ToSingle(args["delay"]) : 0f;
        t.local = args.Contains("islocal") && (bool)args["islocal"];
        object e = args["easetype"];
        if (e is EaseType et) t.ease = et; else if (e != null) t.ease = (EaseType)Enum.Parse(typeof(EaseType), e.ToString(), true);
        object l = args["looptype"];
        if (l is LoopType lt) t.loop = lt; else if (l is string ls) t.loop = (LoopType)Enum.Parse(typeof(LoopType), ls, true);
        if (args["path"] is Vector3[] vp) t.path = vp; else if (args["path"] is Transform[] tp) t.path = Points(tp);
    }

    private Vector3 Current()
    {
        switch (kind)
        {
            case Kind.Move: return local ? transform.localPosition : transform.position;
            case Kind.Rotate: return local ? transform.localEulerAngles : transform.eulerAngles;
            case Kind.Scale: return transform.localScale;
            default: return Vector3.zero;
        }
    }
    private void Apply(Vector3 v)
    {
        switch (kind)
        {
            case Kind.Move: if (local) transform.localPosition = v; else transform.position = v; break;
            case Kind.Rotate: if (local) transform.localEulerAngles = v; else transform.eulerAngles = v; break;
            case Kind.Scale: transform.localScale = v; break;
        }
    }

    private void Begin()
    {
        started = true;
        Vector3 cur = Current();
        Vector3 target = cur;
        string key = kind == Kind.Move ? "position" : kind == Kind.Rotate ? "rotation" : "scale";
        object v = args[key];
        if (v is Vector3 v3) target = v3;
        else if (v is Transform tr) target = kind == Kind.Move ? tr.position : kind == Kind.Rotate ? tr.eulerAngles : tr.localScale;
        foreach (string axis in new[] { "x", "y", "z" })
            if (args.Contains(axis)) { float f = Convert.ToSingle(args[axis]); if (axis == "x") target.x = f; else if (axis == "y") target.y = f; else target.z = f; }
        if (kind == Kind.Move && path != null && path.Length > 0) target = path[path.Length - 1];
        if (kind == Kind.Rotate)
            for (int i = 0; i < 3; i++) { float d = ((target[i] - cur[i]) % 360f + 540f) % 360f - 180f; target[i] = cur[i] + d; }
        // Only float values are tweened here; iTween's ValueTo also handles vectors, colours and
        // rects.
        if (kind == Kind.Value) { fromF = Convert.ToSingle(args["from"]); toF = Convert.ToSingle(args["to"]); }
        if (kind == Kind.Shake) { from = transform.localEulerAngles; to = args["amount"] is Vector3 a ? a : Vector3.zero; }
        else { from = reverse ? target : cur; to = reverse ? cur : target; if (reverse) Apply(from); }
        Callback("onstart");
    }

    private float Ease(float t)
    {
        switch (ease)
        {
            case EaseType.linear: return t;
            case EaseType.easeInQuad: return t * t;
            case EaseType.easeOutQuad: return -t * (t - 2f);
            case EaseType.easeInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
            case EaseType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
            case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
            // spring, punch and easeInOutExpo all fall through to this easeInOutExpo curve, so
            // spring and punch lack iTween's own shapes.
            default: return t < 0.5f ? 0.5f * Mathf.Pow(2f, 10f * (2f * t - 1f)) : 0.5f * (2f - Mathf.Pow(2f, -10f * (2f * t - 1f)));
        }
    }

    private void Update()
    {
        if (delay > 0f) { delay -= Time.deltaTime; return; }
        if (!started) Begin();
        elapsed += Time.deltaTime;
        float p = time <= 0f ? 1f : Mathf.Clamp01(elapsed / time);
        float e = Ease(p);
        switch (kind)
        {
            case Kind.Value:
                Callback("onupdate", fromF + (toF - fromF) * e);
                break;
            case Kind.Shake:
                float k = 1f - p;
                transform.localEulerAngles = p >= 1f ? from : from + new Vector3(UnityEngine.Random.Range(-to.x, to.x), UnityEngine.Random.Range(-to.y, to.y), UnityEngine.Random.Range(-to.z, to.z)) * k;
                break;
            default:
                if (kind == Kind.Move && path != null && path.Length > 1) Apply(PointOnPath(path, e));
                else Apply(Vector3.Lerp(from, to, e));
                Callback("onupdate");
                break;
        }
        if (p < 1f) return;
        if (loop == LoopType.loop) { elapsed = 0f; Apply(from); return; }
        if (loop == LoopType.pingPong) { elapsed = 0f; Vector3 s = from; from = to; to = s; float f = fromF; fromF = toF; toF = f; return; }
        Destroy(this);
        Callback("oncomplete");
    }

    // "onX" names a method run by message on "onXtarget" (default: this object), with "onXparams".
    private void Callback(string name, object value = null)
    {
        object m = args[name];
        if (m == null) return;
        object param = args.Contains(name + "params") ? args[name + "params"] : value;
        if (m is Action a) { a(); return; }
        if (m is Action<object> ao) { ao(param); return; }
        GameObject target = args[name + "target"] as GameObject ?? gameObject;
        target.SendMessage((string)m, param);
    }

    public static void DrawPath(Transform[] path, Color color) { }
}
