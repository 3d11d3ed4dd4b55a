using System; using UnityEngine;
using System.Collections.Generic; 

namespace Technology.Analytics {
	/// <summary>Used interanllt by the analyitic system as a a local persistence client (white holing). </summary>
	public interface IPersistenceServices { 
		/// <summary>
		/// Each metric is one string, and GetAllMetrics returns them as a list.
		/// </summary>
		void Add(string metrics);
		void Persist();
		void ClearPersistedData();
		System.Collections.Generic.List<string> GetAllMetrics();
		bool HasItems();
		void SetMaximumDiskSpace(int numBytes);
		void OnPause();
		void OnResume();
		void OnUpdate();
		
	}
}
