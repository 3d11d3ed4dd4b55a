/*
 * Names of Unity lifecycle callbacks, from Update through OnGUI.
 */
namespace Technology.Core.Common
{
	public enum ActionType
	{
		Update 					,
		LateUpdate 				,
		OnApplicationPause 		,
		OnApplicationQuit 		,
		OnDestroy 	          	,
		OnGUI 	          		,
	}

}
