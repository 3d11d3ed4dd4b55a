/*
 * Stages of an avatar download, from not started to complete or failed.
 */
using UnityEngine;

namespace Technology.Core.Auth
{ 
	public enum AvatarStatus
	{
		NotStarted,
		Downloading,	
		Complete,
		Failed
	} 
}
