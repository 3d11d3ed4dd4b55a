/*
 * Directory search depth; TopDirectoryOnly is zero and AllDirectories is one.
 */
namespace Technology.Core.Common.IO
{
	public enum ArmorySearchOption
	{
		AllDirectories = 1,
		TopDirectoryOnly = 0
	}
}
