using UnityEngine;
/// <summary>
/// Starts at 1. Default value 0 matches no quest state.
/// </summary>
public enum GP_QuestState {
	STATE_UPCOMING = 1, /* Corresponds to integer value 1. */
	STATE_OPEN = 2, /* Corresponds to integer value 2. */
	STATE_ACCEPTED = 3, /* Corresponds to integer value 3. */
	STATE_COMPLETED = 4, /* Corresponds to integer value 4. */
	STATE_EXPIRED = 5, /* Corresponds to integer value 5. */
	STATE_FAILED = 6, /* Corresponds to integer value 6. */ 
}
