using SimpleJSON; using System;
using UnityEngine;

namespace Technology.Core.OnlineServices
{ 
	/// <summary>
	/// Every call is asynchronous and every response defaults to null, so a caller that omits the
	/// callback never learns the outcome. Start and end dates are plain strings, so the caller
	/// formats them.
	/// </summary>
	public interface IInfocastOS : IOSComponent
	{
		/// <param name="response">.GetData(key) for obtain separate values</param>
		void DeleteInfocastElementInstance( string infocastID, Action<OSResponse> response = null);
		/// <param name="response">Instances at the top</param>
		void GetActiveMessagesOfTheDay(string deviceid, string language, Action<OSResponse> response = null);
		/// <param name="response">Instances at the top</param>
		void GetActivePromotions(string deviceid, string language, Action<OSResponse> response = null);
		/// <param name="response">.GetData("item") for the JSONNode, or the whole object for the top-level data</param>
		void GetInfocastElementInstance( string infocastID, Action<OSResponse> response = null);
		/// <param name="response">Instances at the top, .GetData(.GetData(0).Value) for InfocastID or .GetData(0)["value"] for the instance itself, with all its properties</param>
		void GetInfocastElementInstances(string type, Action<OSResponse> response = null);
		/// <param name="response">InfocastID.</param>
		void QueueInfocastElement(string type, string start, string end, JSONNode jsonParams, Action< OSResponse, string > response = null);
		/// <param name="response">InfocastID</param>
		void SegmentInfocastElement(string abtest, string segment, string type, string start, string end,
			JSONNode jsonParams, Action< OSResponse, string > response = null);
		/// <param name="jsonParams">Optional. Addtional data params that can be passed to updating information. Recommended format: {"start":"2017-03-10T17:44:02+0000","description":"9"}. </param>
		/// <param name="response">Whether the update was successful.</param>
		void UpdateInfocastElementInstance( string infocastID, JSONNode jsonParams, Action<OSResponse> response = null);
		/// <summary>
		/// Only the A/B test and segment are passed here; other fields change through
		/// UpdateInfocastElementInstance with jsonParams.
		/// </summary>
		void UpdateInfocastElementInstanceSegmentation( string infocastID, string abtest, string segment, Action<OSResponse> response = null);
	}
}
