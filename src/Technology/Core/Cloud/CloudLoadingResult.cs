/*
 * Outcome of a cloud load: success, connection failure or bad data.
 */
using UnityEngine;

namespace Technology.Core.Cloud
{ 
	public enum CloudLoadingResult
	{
		Success,
		ConnectionFailure,
		DataError
	} 
}
