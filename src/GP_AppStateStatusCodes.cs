using UnityEngine;

/// <summary>
/// The numbers have gaps: 0 to 7, 14 to 15, and 2000 to 2003 for write and key errors. Keep each
/// value exact. Casting an unlisted integer gives an unnamed value.
/// </summary>
public enum GP_AppStateStatusCodes
{
	STATUS_OK = 0/* Corresponds to integer value 0. */,
	STATUS_INTERNAL_ERROR = 1/* Corresponds to integer value 1. */,
	STATUS_CLIENT_RECONNECT_REQUIRED = 2/* Corresponds to integer value 2. */,
	STATUS_NETWORK_ERROR_STALE_DATA = 3/* Corresponds to integer value 3. */,
	STATUS_NETWORK_ERROR_NO_DATA = 4/* Corresponds to integer value 4. */,
	STATUS_NETWORK_ERROR_OPERATION_DEFERRED = 5/* Corresponds to integer value 5. */,
	STATUS_NETWORK_ERROR_OPERATION_FAILED = 6/* Corresponds to integer value 6. */,
	STATUS_DEVELOPER_ERROR = 7/* Corresponds to integer value 7. */,
	STATUS_INTERRUPTED = 14/* Corresponds to integer value 14. */,
	STATUS_TIMEOUT = 15/* Corresponds to integer value 15. */,
	STATUS_WRITE_OUT_OF_DATE_VERSION = 2000/* Corresponds to integer value 2000. */,
	STATUS_WRITE_SIZE_EXCEEDED = 2001/* Corresponds to integer value 2001. */,
	STATUS_STATE_KEY_NOT_FOUND = 2002/* Corresponds to integer value 2002. */,
	STATUS_STATE_KEY_LIMIT_EXCEEDED = 2003/* Corresponds to integer value 2003. */,
}
