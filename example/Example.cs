/*
 * Adds cDontDestroyOnLoad, then takes the client through awake, pause, unpause and destroy.
 */
using UnityEngine;
using static FatAppTrunkInterface;

new GameObject().AddComponent<cDontDestroyOnLoad>();
clientAwake();
clientPause(true);
clientPause(false);
clientDestroy();
