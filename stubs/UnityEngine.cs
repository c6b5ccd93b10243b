// A plain stand-in for the Unity engine: only what src/ calls, plus the frame step.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public static readonly List<GameObject> objects = new();
    internal static float time;
    static readonly HashSet<GameObject> started = new();
    internal static readonly List<IEnumerator> routines = new();

    // One frame: Start once, Update, due coroutines; then the clock and the input move on.
    public static void Step(float seconds)
    {
        var live = objects.ToList();
        foreach (var o in live.Where(started.Add))
            o.SendMessage("Start");
        foreach (var o in live)
            o.SendMessage("Update");
        foreach (var routine in routines.ToList())
            if (!(routine.Current is WaitForSeconds wait && wait.until > time) && !routine.MoveNext())
                routines.Remove(routine);
        time += seconds;
        Input.buttonsDown.Clear();
        Input.axes.Clear();
    }
}

public class GameObject
{
    internal readonly List<Component> components = new();
    public string tag;
    public readonly Transform transform = new();

    public GameObject() => Engine.objects.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.tag == tag).ToArray();

    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var b in components.OfType<MonoBehaviour>())
            b.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(b, value);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            Engine.routines.Add(routine);
    }

    /// <summary>
    /// Removal is immediate here, while Unity delays destroying an object until after the current
    /// Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);
}

public class Transform
{
    public Vector3 position;
    public void Translate(float x, float y, float z) => position = new(position.x + x, position.y + y, position.z + z);
}

public record struct Vector3(float x, float y, float z);

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Input
{
    public static readonly HashSet<int> buttonsDown = new();
    public static readonly Dictionary<string, float> axes = new();
    public static bool GetMouseButtonDown(int button) => buttonsDown.Contains(button);
    /// <summary>
    /// An axis that was never set gives 0 here, unlike Unity, which throws for an axis not defined
    /// in its input settings.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public class WaitForSeconds(float seconds)
{
    internal readonly float until = Engine.time + seconds;
}

public class Collider : Component { }

public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Animator : Component
{
    public readonly List<string> triggers = new();
    public void SetTrigger(string name) => triggers.Add(name);
}
