/*
 * Distinguishes the two cloud operations, loading and saving.
 */
using UnityEngine;

namespace Technology.Core.Cloud
{ 
	public enum CloudEventType
	{ 
		LOADING,
		SAVING
	} 
}
