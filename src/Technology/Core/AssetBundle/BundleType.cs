/*
 * Kinds of asset bundle content; the first member, Unknown, has value zero.
 */
namespace Technology.Core.AssetBundle
{
	public enum BundleType 
	{
		Unknown		,
		Additive 	,	
		JSON		,	
		Scene 		,
		Prefab 		,
		Scriptable  ,
	}
}
