/// <summary>
/// Four in-app resolution outcomes, implicitly numbered 0 through 3 in declared order.
/// </summary>
public enum GADInAppResolution {
	RESOLUTION_SUCCESS,
	RESOLUTION_FAILURE,
	RESOLUTION_INVALID_PRODUCT,
	RESOLUTION_CANCELLED
}
