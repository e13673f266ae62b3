// A plain stand-in for Unity.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
  public class Object {
    /// <summary>
    /// Destroy does nothing here, unlike Unity, which removes the object.
    /// </summary>
    public static void Destroy(Object obj) { }
  }
  public class Component : Object {
    public GameObject gameObject;
    public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
  }
  public class MonoBehaviour : Component { }
  public class AudioSource : Component {
    public bool mute, isPlaying;
    public void Play() => isPlaying = true;
    public void Pause() => isPlaying = false;
    public void UnPause() => isPlaying = true;
    public void Stop() => isPlaying = false;
  }
  public class GameObject : Object {
    internal List<Component> components = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Unity runs Awake on adding a component; this stub does not.
    /// </summary>
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public void SendMessage(string methodName) { foreach (var c in components) c.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(c, null); }
  }
  public static class PlayerPrefs {
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
  }
}
namespace UnityEngine.UI { }
