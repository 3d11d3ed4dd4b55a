/*
 * One leaderboard row: current and previous rank with a rank-up flag, formatted rank and score,
 * and player identity and names. It also carries avatar bytes, size, download status and texture,
 * plus flags for expiry, local player, friend and fake friend.
 */
using UnityEngine;
using Technology.Core.Auth;
using Technology.Core.Common;

namespace Technology.Core.Leaderboard
{
	public interface ILeaderboardRecord    
	{ 
		double								Rank { get; }
		double								OldRank { get; }
		bool								IsIncreasedRank { get; }
		string								FormattedRank { get; }
		double								Value { get; }
		string								FacebookId { get; }
		string								LanriTixId { get; }
		string 								FormattedScore { get; }
		string 								DisplayName { get; }
		string 								FirstName { get; }
		string 								LastName { get; }
		byte[]								PlayerAvatarData { get; }
        AvatarStatus                        AvatarStatus { get; }   
		int 								AvatarWidth { get; }
		int 								AvatarHeight { get; }
		bool								Expired { get; }
		bool								LocalPlayer { get; }
		bool								Friend { get; }
		bool								FakeFriend { get; }
		bool								NewFakeFriend { get; }
		SharedData							SharedData { get; }
		/// <summary>
		/// The avatar texture is the only settable member; every other value is read-only.
		/// </summary>
		Texture2D							PlayerAvatar { get; set; }
	}
}
