/*
 * Read-only metadata for a content item: id, owning user, creation and update times, and named
 * long counters.
 */
using System; 
using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Core.Content
{ 
	public interface IContentMetadata
	{
		string Id  { get; }
		string UserId { get; }
		DateTime CreationDate  { get; }
		DateTime UpdatedDate  { get; }
		// Custom counters based off enums
		Dictionary<string,long> Counters { get; }
	} 
}
