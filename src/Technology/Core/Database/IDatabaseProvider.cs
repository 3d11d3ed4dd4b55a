/*
 * Internal provider returning database sets, either global per build target and version or custom
 * by id.
 */
using Technology.Core.Build;

namespace Technology.Core.Database
{
	internal interface IDatabaseProvider : IArmoryProvider
	{
		IDatabaseSet GetGlobalDatabase(BuilderTarget target, string version);
		IDatabaseSet GetCustomDatabase(string id);
	}
}
