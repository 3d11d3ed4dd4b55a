using System; 
using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Core.Dialog
{ 
	public interface IDialogInput
	{  
		/// <summary>
		/// Native user input dialog. Invokes callback when completed. Since validation can take time, validation is optional for async user dialogs. 
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="message">Message.</param>
		/// <param name="confirmButton">Confirm button.</param>
		/// <param name="cancelButton">Cancel button.</param>
		/// <param name="mask">Mask.</param>
		/// <param name="subscriberAction">Callback.</param> 
		void Read(string title, string message, Action<IDialogInputContext> subscriberAction, string confirmButton="OK", string cancelButton = null, string mask ="", bool validate = false, bool passwordField = false);
		/// <summary>
		/// Multi-field form of Read. masks and passwordFields default to null rather than empty
		/// lists, so implementations must accept null.
		/// </summary>
		void ReadMultiple(string title, List<string> messages, Action<IDialogInputContext> subscriberAction, string confirmButton="OK", string cancelButton = null, List<string> masks = null, bool validate = false, List<bool> passwordFields = null);
		/// <summary>
		/// Lets a caller see whether an input dialog is still open before starting another.
		/// </summary>
		bool IsInProgress							{ get; }
	} 
}
