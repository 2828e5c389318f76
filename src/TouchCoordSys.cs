/*
 * Names eight touch coordinate systems: screen or local, in pixels, normalized units, centimetres
 * or inches.
 */
using UnityEngine;

public enum TouchCoordSys
{
	SCREEN_PX = 0,
	SCREEN_NORMALIZED = 1,
	SCREEN_CM = 2,
	SCREEN_INCH = 3,
	
	LOCAL_PX = 4,
	LOCAL_NORMALIZED = 5,
	LOCAL_CM = 6,
	LOCAL_INCH = 7
}
