/*
 * Bit flags for build platforms with one bit per target, so several targets combine with bitwise
 * OR; for example Steam32 | Steam64 is 0x3000, and None is zero.
 */
using System;

namespace Technology.Core.Build
{
	[Flags]
	public enum BuilderTarget
	{
		None 				= 0x0,
		AndroidGearVR    	= 0x1,
		AndroidGooglePlay   = 0x2,
		AndroidTV        	= 0x4,
		AndroidAmazon    	= 0x8,
		IOS              	= 0x10,
		TVOS             	= 0x20, 
		Linux        		= 0x40, 
		Oculus32        	= 0x80,
		Oculus64        	= 0x100,
		OSX             	= 0x200,
		PS4              	= 0x400,
		PSVita           	= 0x800,
		Steam32         	= 0x1000,
		Steam64         	= 0x2000,
		SteamLinux      	= 0x4000,
		SteamOsx        	= 0x8000,
		XboxOne          	= 0x10000,
		WindowsPhone     	= 0x20000,
		WindowsStore     	= 0x40000,
		WindowsUniversal32 	= 0x80000,
		WindowsUniversal64 	= 0x100000,
		WindowsUniversalARM = 0x200000,
		Windows32 			= 0x400000,
		Windows64 			= 0x800000,
		/// <summary>
		/// All sets the low 30 bits, which covers every defined target bit up to Windows64 at
		/// 0x800000.
		/// </summary>
		All 				= 0x3FFFFFFF
	}
}
