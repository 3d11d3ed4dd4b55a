/*
 * Pairs a dialog input side with a dialog output side.
 */
using UnityEngine;

namespace Technology.Core.Dialog
{ 
	public interface IDialogComponent
	{  
		IDialogInput Input { get; }
		IDialogOuput Output { get; }
	} 
}
