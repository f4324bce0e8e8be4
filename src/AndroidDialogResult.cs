using UnityEngine;

/// <summary>
/// Several results share one dialog button, so only the enum value tells them apart.
/// </summary>
public enum AndroidDialogResult {
	YES      = 0, //(DialogInterface.BUTTON_POSITIVE),
    NO       = 1, //(DialogInterface.BUTTON_NEGATIVE),
    RATED    = 2, //(DialogInterface.BUTTON_POSITIVE),
    REMIND   = 3, //(DialogInterface.BUTTON_NEUTRAL),
    DECLINED = 4, //(DialogInterface.BUTTON_NEGATIVE),
    CLOSED   = 5  //Dialog Canceled
}
