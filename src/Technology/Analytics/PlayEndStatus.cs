/*
 * Outcomes a play session can end with, numbered from zero starting at Success.
 */
using System; using UnityEngine;
namespace Technology.Analytics { 
	public enum PlayEndStatus {
		Success = 0,
		Failure,
		Restart,
		Pause,
		Quit
	}
}
