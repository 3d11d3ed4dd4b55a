/*
 * Internal device information: target SDK and OS version numbers, identifiers and country code.
 */
using UnityEngine;

namespace Technology.Core.Info
{ 
	internal interface IInfoComponent
	{  
		int TargetSDK { get; }
		int OsVersion { get; }
		string UID { get; }
		string AdvertisingID { get; }
		string CountryCode { get; }

	} 
}
