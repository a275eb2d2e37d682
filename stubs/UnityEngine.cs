// Stand-in for the Unity engine: no frames run.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Only a null check, unlike Unity, where destroyed objects also test false.
    /// </summary>
    public static implicit operator bool(Object obj) => obj != null;

    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        var copy = new GameObject(original.name);
        copy.transform.parent = parent;
        copy.components.AddRange(original.components.Skip(1).Select(x => (Component)x.MemberwiseClone()));
        copy.components.ForEach(x => x.gameObject = copy);
        return copy;
    }

    /// <summary>
    /// Removes the object at once, unlike Unity's end-of-frame Destroy.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    public static T[] FindObjectsOfType<T>() => GameObject.scene.SelectMany(x => x.components).OfType<T>().ToArray();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Calls only a non-public method on this component, whereas Unity also calls public ones, on
    /// every script of the GameObject.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component;

public class Transform : Component
{
    public Transform parent;
    public System.Numerics.Vector3 position, localScale;

    public Transform Find(string name) => GameObject.scene.Find(x => x.transform.parent == this && x.name == name)?.transform;
}

public class Animation : Component
{
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public class RequireComponent(Type type) : Attribute
{
    public Type type = type;
}

public class GameObject : Object
{
    public static List<GameObject> scene = [];
    public List<Component> components = [];
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
        transform = AddComponent<Transform>();
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    Component AddComponent(Type type)
    {
        foreach (var required in type.GetCustomAttributes<RequireComponent>())
            AddComponent(required.type);
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        component.SendMessage("Awake");
        return component;
    }
}
