using UnityEngine;

/// <summary>
/// Starts at 1, so default value 0 matches no request type.
/// </summary>
public enum GPGameRequestType
{
	TYPE_GIFT = 1, /* Corresponds to integer value 1. */
	TYPE_WISH = 2, /* Corresponds to integer value 2. */ 
}
