/*
 * Read-only featured content list with identity, status, description, a feature index, an optional
 * active date window, and the ids of its content.
 */
using System; 
using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Core.Content
{ 
	public interface IFeaturedContent
	{
		string Id  { get; }
		string Name  { get; }
		string Status  { get; } // synced
		string Description  { get; }
		int    FeatureIndex { get; }
		DateTime? ActiveStartDate  { get; }
		DateTime? ActiveEndDate  { get; } 
		List<string> ContentList  { get; }//Array of content ids
	} 
}
