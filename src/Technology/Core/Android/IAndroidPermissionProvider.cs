/*
 * Internal provider for Android runtime permissions. It checks and requests single or multiple
 * permissions, decides whether a rationale should be shown, opens the app settings, and raises
 * PermissionRequest events.
 */
using System; 
using UnityEngine;

namespace Technology.Core.Android
{ 
	internal interface IAndroidPermissionProvider : IArmoryProvider
	{
		event EventHandler<PermissionRequestArgs> PermissionRequest;

		bool CanRequestPermissions(); 
		void RequestPermission(string permission);
		void RequestPermissions(string[] permissions);
		bool HasPermission(string permission);
		bool ShouldShowRequestPermissionRationale(string permission);
		void OpenApplicationSettings();
	}
}
