/*
 * Progress and result of a native dialog: in progress, error, cancelled or success.
 */
using UnityEngine;

namespace Technology.Core.Dialog
{ 
	public enum DialogState
	{
		IN_PROGRESS,
		UNKNOWN_ERROR,
		CANCELLED,
		SUCCESS
	} 
}
