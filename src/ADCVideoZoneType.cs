/*
 * Kinds of AdColony video zone a caller can name, including None.
 */
using UnityEngine;

public enum ADCVideoZoneType
{
	None,
	Interstitial,
	V4VC
}
