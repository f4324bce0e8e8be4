using UnityEngine;

/// <summary>
/// Same numbers as GP_RTM_MessageType: 0 reliable, 1 unreliable.
/// </summary>
public enum GP_RTM_PackageType
{
  RELIABLE = 0, /* Corresponds to integer value 0. */
  UNRELIABLE = 1, /* Corresponds to integer value 1. */ 
}
