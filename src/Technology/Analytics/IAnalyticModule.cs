/*
 * Contract for an analytics backend. It is initialized or reset with a game configuration and a
 * persistence store, receives events with attributes, and flushes synchronously or asynchronously.
 * It also follows application pause, resume, quit and per-frame updates.
 */
using System; using UnityEngine;
using Technology.Core.OnlineServices;

namespace Technology.Analytics{ 
	public interface IAnalyticModule {
		void SendEvent(EventKey eventKey, EventAttribute[] attributes, System.Action<EventAttribute> additionalAction);
		bool IsInitialized();
		void Initialize(IOSConfig osGameConfig, IPersistenceServices persistenceServices);
		void Destroy();
		void Flush(bool isAsync);
		/// <summary>
		/// Reset flushes asynchronously unless a caller passes false.
		/// </summary>
		void Reset(IOSConfig osGameConfig, IPersistenceServices persistenceServices, bool isAsync = true);
		void OnApplicationPause();
		void OnApplicationResume();
		void OnApplicationQuit();
		void OnUpdate(); 
	}
}
