/*
 * Checks the exact console trace the stubs print while hooks run.
 */
using UnityEngine;
using static FatAppTrunkInterface;

[TestClass]
public class ScriptTests
{
  static string Run(Action job)
  {
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    job();
    return output.ToString();
  }

  [TestMethod]
  public void TrunkFollowsItsClients()
  {
    // Eight calls must print just five lines: one p with player class and activity, three q, one
    // r.
    Assert.AreEqual("p(com.unity3d.player.UnityPlayer, currentActivity)\nq(True)\nq(False)\nq(True)\nr()\n", Run(() =>
    {
      clientPause(false);
      clientAwake();
      clientAwake();
      clientPause(true);
      clientPause(true);
      clientPause(false);
      clientDestroy();
      clientDestroy();
    }));
  }

  [TestMethod]
  public void DontDestroyOnLoadKeepsItsObject()
  {
    // Stub AddComponent runs Awake; GameObject prints as its type name.
    Assert.AreEqual("DontDestroyOnLoad(UnityEngine.GameObject)\n", Run(() => new GameObject().AddComponent<cDontDestroyOnLoad>()));
  }
}
