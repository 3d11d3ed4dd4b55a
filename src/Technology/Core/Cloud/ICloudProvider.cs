/*
 * Internal provider that registers cloud components, makes one active by type, and raises
 * synchronisation with the local and cloud stores.
 */
using UnityEngine;
using Technology.Core.Persistence;

namespace Technology.Core.Cloud
{
	internal interface ICloudProvider : IArmoryProvider
	{
		void RaiseOnCloudSynchronisation( IPersistence local, IPersistence cloud ); 
	
		void Register( ICloudComponent component ); 
	
		void SetActive<T>() where T : ICloudComponent; 
	} 
}
