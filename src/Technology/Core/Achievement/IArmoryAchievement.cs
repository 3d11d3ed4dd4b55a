using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Technology.Core.Achievement
{ 
	/// <summary>
	/// Adds settable hidden, completed and count to Unity's IAchievement; count is a float, not an
	/// int.
	/// </summary>
	public interface IArmoryAchievement : IAchievement
	{
		/// <summary> Gets the achievement hidden status. </summary>
		bool hidden { get; set; }

		/// <summary> Gets the achievement completed status. </summary>
		bool completed { get; set; }

		/// <summary> Gets the achievement count. </summary>
		float count { get; set; }
		 
	}
}
