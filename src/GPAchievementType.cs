using UnityEngine;

/// <summary>
/// The default value 0 means TYPE_STANDARD, a non-incremental achievement.
/// </summary>
public enum GPAchievementType {
	TYPE_STANDARD = 0, /* Corresponds to integer value 0. */
	TYPE_INCREMENTAL = 1, /* Corresponds to integer value 1. */ 
}
