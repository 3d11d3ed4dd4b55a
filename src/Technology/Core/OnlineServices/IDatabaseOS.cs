/*
 * Internal online service that fetches a database by id through a callback.
 */
using System; 
using UnityEngine;
using Technology.Core.Database; 

namespace Technology.Core.OnlineServices
{ 
	internal interface IDatabaseOS : IOSComponent
	{
		void GetDatabase(string databaseId, Action<OSResponse, IDatabase> response);
	}
}
