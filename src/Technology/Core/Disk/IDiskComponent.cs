/*
 * Reports total, usable, free, occupied and unusable disk space, each for a SpaceType argument.
 */
using UnityEngine;

namespace Technology.Core.Disk
{
	public interface IDiskComponent {
		long TotalSpace(SpaceType type);
		long UsableSpace(SpaceType type);
		long FreeSpace(SpaceType type);
		long OccupiedSpace(SpaceType type);
		long UnusableSpace(SpaceType type);				
	}
}
