/*
 * Deep link handler with a priority and an association name, whose HandleLink returns a bool.
 */
using System; 
using UnityEngine;

namespace Technology.Core.Common
{
	public interface IDeepLinkHandler
	{
	    int Priority { get; }
	    string AssociationName { get; }
	    bool HandleLink(System.Object sender, DeepLinkEventArgs args);
	}
}
