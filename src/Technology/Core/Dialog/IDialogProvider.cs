/*
 * Internal dialog provider that is both the dialog component and a provider. Write, Read and
 * ReadMultiple use the input contract's defaults: an OK confirm button, no cancel button, an empty
 * mask, no validation and no password field.
 */
using System; 
using UnityEngine;
using System.Collections.Generic;

namespace Technology.Core.Dialog
{ 
	internal interface IDialogProvider : IDialogComponent, IArmoryProvider
	{  
		void Write(string title, string message, Action<IDialogOutputContext> subscriberAction, params string[] buttons);
		void Read(string title, string message, Action<IDialogInputContext> subscriberAction, string confirmButton ="OK", string cancelButton = null, string mask ="", bool validate = false, bool passwordField = false);
		void ReadMultiple(string title, List<string> messages, Action<IDialogInputContext> subscriberAction, string confirmButton="OK", string cancelButton = null, List<string> masks = null, bool validate = false, List<bool> passwordFields = null);
	} 
}
