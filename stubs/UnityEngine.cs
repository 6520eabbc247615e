// Stand-in for Unity: prints what would reach the engine or Java.
using System;
using System.Reflection;

namespace UnityEngine
{
  public class GameObject
  {
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
      T component = new T();
      component.gameObject = this;
      typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
      return component;
    }
  }

  public class MonoBehaviour
  {
    public GameObject gameObject;

    public static void DontDestroyOnLoad(GameObject target)
    {
      Console.WriteLine("DontDestroyOnLoad(" + target + ")");
    }
  }

  public class AndroidJavaObject(string name)
  {
    public override string ToString()
    {
      return name;
    }

    public T GetStatic<T>(string field)
    {
      // Unity reads the field's value from Java; this stub only returns a new object named after
      // the field.
      return (T)(object)new AndroidJavaObject(field);
    }

    public void CallStatic(string method, params object[] args)
    {
      Console.WriteLine(method + "(" + string.Join(", ", args) + ")");
    }
  }

  public class AndroidJavaClass(string name) : AndroidJavaObject(name)
  {
  }
}
