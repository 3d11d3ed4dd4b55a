/*
 * Named database holder whose Load passes a bool to a callback.
 */
using System; 

namespace Technology.Core.Database
{
	public interface IDatabaseSet
	{
		string Id  { get; } 
		IDatabase Database  { get; } 
		void Load(Action<bool> callback);
	}
}
