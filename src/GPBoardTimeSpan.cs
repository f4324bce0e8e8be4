/*
 * Time spans whose values descend as declared: ALL_TIME 2, WEEK 1, TODAY 0.
 */
using UnityEngine;

public enum GPBoardTimeSpan {

	ALL_TIME = 2,
	WEEK = 1,
	TODAY = 0
}
