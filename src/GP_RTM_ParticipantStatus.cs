using UnityEngine;

/// <summary>
/// Contiguous values 0 to 6. The default value is STATUS_NOT_INVITED_YET.
/// </summary>
public enum GP_RTM_ParticipantStatus
{
  STATUS_NOT_INVITED_YET = 0, /* Corresponds to integer value 0. */
  STATUS_INVITED = 1, /* Corresponds to integer value 1. */
  STATUS_JOINED = 2, /* Corresponds to integer value 2. */
  STATUS_DECLINED = 3, /* Corresponds to integer value 3. */
  STATUS_LEFT = 4, /* Corresponds to integer value 4. */
  STATUS_FINISHED = 5, /* Corresponds to integer value 5. */
  STATUS_UNRESPONSIVE = 6, /* Corresponds to integer value 6. */ 
}
