using UnityEngine;
using ElneRex; 

/// <summary>
/// Reference-counts clients so the native layer starts on the first clientAwake and shuts down on
/// the last clientDestroy.
/// </summary>
public class FatAppTrunkInterface
{
  static int gNumClients = 0;
  static bool gResumed = false;

  static AndroidJavaClass getTrunk()
  {
    return FatApp_AndroidJava.NewAndroidJavaClass("com.elnerex.fatapptrunk.a");
  }

	public static void clientAwake()
	{
    if (gNumClients++ == 0)
    {
      AndroidJavaClass trunk = getTrunk();
      // Pass in the Unity player class and the current activity.
      trunk.CallStatic("p", FatApp_AndroidJava.GetUnityPlayerClass(),
                       FatApp_AndroidJava.GetCurrentActivity());
    
      gResumed = true;
    }
	}
	
	public static void clientPause(bool pauseStatus)
	{
    // Only acts on a real state change while clients exist, so repeated pause or resume calls
    // reach "q" once each.
    if ((gResumed == pauseStatus) &&
        (gNumClients > 0))
    {
      gResumed = !pauseStatus;

      AndroidJavaClass trunk = getTrunk();
      trunk.CallStatic("q", pauseStatus);
    }
	}

	public static void clientDestroy()
	{
    if (--gNumClients == 0)
    {
      AndroidJavaClass trunk = getTrunk();

      // If still resumed at shutdown, a pause is sent before "r".
      if (gResumed)
      {
        gResumed = false;

        // Make sure if we're destroyed while still running,
        // we give FatAppTrunk a chance to tidy up.
        trunk.CallStatic("q", true);
      }
      trunk.CallStatic("r");
    }
	}
}
