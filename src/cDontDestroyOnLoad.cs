using UnityEngine;

/// <summary>
/// Keeps this object alive across scene loads.
/// </summary>
public class cDontDestroyOnLoad : MonoBehaviour
{
	// Use this for initialization
	void Awake ()
	{
		DontDestroyOnLoad(gameObject);
	}
	
}
