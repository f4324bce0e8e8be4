using UnityEngine;
/// <summary>
/// 0 sorts by most recent update and 1 by nearest end.
/// </summary>
public enum GP_QuestSortOrder {
	SORT_ORDER_RECENTLY_UPDATED_FIRST = 0, /* Corresponds to integer value 0. */
	SORT_ORDER_ENDING_SOON_FIRST = 1, /* Corresponds to integer value 1. */ 
}
