// A plain stand-in for the Unity engine: only what this project calls.
using System.Collections;
using System.Reflection;
namespace UnityEngine;
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public static class Mathf { public static float Floor(float f) => MathF.Floor(f); }
public class GameObject {
  public List<Component> components = new();
  public T AddComponent<T>() where T : Component, new() {
    T component = new() { gameObject = this };
    components.Add(component);
    typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    return component;
  }
}
public class Component {
  public GameObject gameObject;
  public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour : Component {
  static List<IEnumerator> coroutines = new();
  /// <summary>
  /// Only queues the routine; Unity runs it to its first yield immediately.
  /// </summary>
  public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
  public static void Frame() => coroutines.RemoveAll(routine => !routine.MoveNext());
}
public class Animator : Component {
  public Dictionary<string, int> parameters = new();
  public AnimatorStateInfo state;
  public void SetInteger(string name, int value) => parameters[name] = value;
  /// <summary>
  /// Ignores the layer; returns the hand-set state field.
  /// </summary>
  public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => state;
}
public record struct AnimatorStateInfo(string name, float normalizedTime) {
  public bool IsName(string name) => this.name == name;
}
