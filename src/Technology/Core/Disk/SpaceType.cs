/*
 * Byte multiples stored as long, each 1024 times the previous: Megabyte is 1,048,576 and Exabyte
 * is 2^60.
 */
using System; 

namespace Technology.Core.Disk
{   
	public enum SpaceType : long {
		Byte 		= 1,
		Kilobyte 	= 1024 * Byte,
		Megabyte 	= 1024 * Kilobyte,
		Gigabyte 	= 1024 * Megabyte,
		Terabyte 	= 1024 * Gigabyte,
		Petabyte 	= 1024 * Terabyte,
		Exabyte 	= 1024 * Petabyte
	}
}
