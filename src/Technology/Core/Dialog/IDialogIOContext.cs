/*
 * Result of a dialog: its state plus validity, data and mask, each given both as a single value
 * and as a list for multiple fields.
 */
using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Core.Dialog
{ 
	public interface IDialogIOContext
	{  
		DialogState	State	{ get; }
		bool IsValid							{ get; }
		List<bool> IsValidList					{ get; }
		string 	Data							{ get; }
		List<string> DataList					{ get; }
		string 	Mask							{ get; }
		List<string> Masks						{ get; }
	} 
}
