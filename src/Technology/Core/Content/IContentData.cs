/*
 * Read-only content item made of an id and its data string.
 */
using UnityEngine;

namespace Technology.Core.Content
{ 
	public interface IContentData
	{
		string Id  { get; }
		string Data  { get; }
	} 
}
