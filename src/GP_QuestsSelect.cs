using UnityEngine;

/// <summary>
/// Values 1 to 6 match GP_QuestState. 101 and 102 are select-only filters with no matching state.
/// </summary>
public enum GP_QuestsSelect {
	SELECT_UPCOMING = 1, /* Corresponds to integer value 1. */
	SELECT_OPEN = 2, /* Corresponds to integer value 2. */
	SELECT_ACCEPTED = 3, /* Corresponds to integer value 3. */
	SELECT_COMPLETED = 4, /* Corresponds to integer value 4. */
	SELECT_EXPIRED = 5, /* Corresponds to integer value 5. */
	SELECT_FAILED = 6, /* Corresponds to integer value 6. */
	SELECT_COMPLETED_UNCLAIMED = 101, /* Corresponds to integer value 101. */
	SELECT_ENDING_SOON = 102, /* Corresponds to integer value 102. */ 
}
