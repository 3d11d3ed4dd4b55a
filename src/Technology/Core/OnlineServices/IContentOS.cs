/*
 * Online content service. It creates content from level data, fetches metadata and data by content
 * id or by user, lists featured content lists (all, active only, or filtered by status), and sets
 * or increments named counters. Each call replies through an action that receives an OSResponse
 * and its result.
 */
using System; 
using UnityEngine;
using Technology.Core.Content;

namespace Technology.Core.OnlineServices
{ 
	public interface IContentOS : IOSComponent
	{
		void CreateContent(string userId, string levelData, Action<OSResponse, IContentMetadata> response);
		void GetContentMetadata(string contentId, Action<OSResponse, IContentMetadata> response);
		void GetContentData(string contentId, Action<OSResponse, IContentData> response);
		void GetAllActiveFeaturedContentLists(Action< OSResponse, IFeaturedContent[] > response);
		void GetAllFeaturedContentLists(Action< OSResponse, IFeaturedContent[] > response);
		void GetAllFeaturedContentListsWithStatus(string status, Action< OSResponse, IFeaturedContent[] > response);
		void GetContentMetadataByUser(string userId, Action< OSResponse, IContentMetadata[] > response);
		void IncrementContentCounter(string contentId, string tag, Action<OSResponse, IContentMetadata> response);
		/// <summary>
		/// Overload that takes an explicit long increment; the shorter overload passes no amount.
		/// </summary>
		void IncrementContentCounter(string contentId, string tag, long increment, Action<OSResponse, IContentMetadata> response);
		void SetContentCounter(string contentId, string tag, long value, Action< OSResponse, IContentMetadata> response);
		/// <summary>
		/// Unlike the featured content list calls, this one replies with a single IFeaturedContent
		/// rather than an array.
		/// </summary>
		void GetAllActiveFeaturedCreatorLists(Action< OSResponse, IFeaturedContent > response);
	}
}
