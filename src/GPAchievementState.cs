using UnityEngine;

/// <summary>
/// UNLOCKED is 0, so an unset or default value reads as unlocked.
/// </summary>
public enum GPAchievementState {
	STATE_UNLOCKED           = 0 /* Corresponds to integer value 0. */, 
	STATE_REVEALED           = 1 /* Corresponds to integer value 1. */, 
	STATE_HIDDEN             = 2 /* Corresponds to integer value 2. */ 
}
