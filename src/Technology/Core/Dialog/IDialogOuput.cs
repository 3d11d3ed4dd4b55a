/*
 * Message dialog with a variable list of buttons that reports through a callback, plus an
 * in-progress flag.
 */
using System; 
using UnityEngine;

namespace Technology.Core.Dialog
{ 
	public interface IDialogOuput{ 
		void Write(string title, string message, Action<IDialogOutputContext> subscriberAction, params string[] buttons);
		bool IsInProgress							{ get; }
	} 
}
