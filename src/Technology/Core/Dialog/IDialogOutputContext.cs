/*
 * Output dialog result that adds an array of clicked flags.
 */
using UnityEngine;

namespace Technology.Core.Dialog
{ 
	public interface IDialogOutputContext : IDialogIOContext
	{   
		bool[] IsClicked						{ get; }
	} 
}
