using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Core.Database
{ 
	/// <summary>
	/// Values are typed object, so readers must cast each entry they take from Dictionary.
	/// </summary>
	public interface IDatabase
	{
		string Id  { get; } 
		// This any type must be compatible with the JsonFx custom serializers
		Dictionary<string,object> Dictionary { get; }
	} 
}
