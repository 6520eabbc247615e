/*
 * Wraps Unity's Java bridge: builds class handles by name and reads the current activity from the
 * player class's static field.
 */
using UnityEngine;

namespace ElneRex
{
  /// <summary>
  /// Reaches Java through Unity's Android bridge.
  /// </summary>
  public class FatApp_AndroidJava
  {
    public static AndroidJavaClass NewAndroidJavaClass(string name)
    {
      return new AndroidJavaClass(name);
    }

    public static AndroidJavaClass GetUnityPlayerClass()
    {
      return NewAndroidJavaClass("com.unity3d.player.UnityPlayer");
    }

    public static AndroidJavaObject GetCurrentActivity()
    {
      // A new class handle is made on every call.
      return GetUnityPlayerClass().GetStatic<AndroidJavaObject>("currentActivity");
    }
  }
}
