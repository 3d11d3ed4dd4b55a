using System;
using UnityEngine;

namespace Technology.Core.Logging
{
	/// <summary>
	/// Signify the Log Type which is a proxy for Unity LogType had to remove as a depdency for RCL
	/// </summary>
	public enum LogType
	{
		/// <summary>
		/// Names match UnityEngine.LogType, but Unity numbers them differently (Error is 0 there),
		/// so convert by name, not by cast.
		/// </summary>
		Log,
		/// <summary>
		/// LogType used for Warnings.
		/// </summary>
		Warning,
		/// <summary>
		/// LogType used for Errors.
		/// </summary>
		Error,
		/// <summary>
		/// LogType used for Exceptions.
		/// </summary>
		Exception,
		/// <summary>
		/// LogType used for Assertions.
		/// </summary>
		Assert
	}
}
