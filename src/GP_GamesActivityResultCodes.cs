using UnityEngine;
/// <summary>
/// -1, 0 and 1 match Android Activity result codes. Game-service failures run from 10001 to 10008.
/// Keep each value exact, since the codes are matched as integers.
/// </summary>
public enum GP_GamesActivityResultCodes
{
  RESULT_OK = -1, /* Corresponds to integer value -1. */
  RESULT_CANCELED = 0, /* Corresponds to integer value 0. */
  RESULT_FIRST_USER = 1, /* Corresponds to integer value 1. */
  RESULT_RECONNECT_REQUIRED = 10001, /* Corresponds to integer value 10001. */
  RESULT_SIGN_IN_FAILED = 10002, /* Corresponds to integer value 10002. */
  RESULT_LICENSE_FAILED = 10003, /* Corresponds to integer value 10003. */
  RESULT_APP_MISCONFIGURED = 10004, /* Corresponds to integer value 10004. */
  RESULT_LEFT_ROOM = 10005, /* Corresponds to integer value 10005. */
  RESULT_NETWORK_FAILURE = 10006, /* Corresponds to integer value 10006. */
  RESULT_SEND_REQUEST_FAILED = 10007, /* Corresponds to integer value 10007. */
  RESULT_INVALID_ROOM = 10008
}
