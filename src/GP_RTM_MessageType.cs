using UnityEngine;
/// <summary>
/// Reliable is 0 and so the default. It uses the same numbers as GP_RTM_PackageType.
/// </summary>
public enum GP_RTM_MessageType
{
	Reliable = 0, /* Corresponds to integer value 0. */
	Unreliable = 1, /* Corresponds to integer value 1. */ 
}
