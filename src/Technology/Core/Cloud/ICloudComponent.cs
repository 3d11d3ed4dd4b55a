/*
 * Contract for a cloud-backed key-value store that sits beside a local persistence. It offers
 * typed set, get and remove operations for bool, float, int, long and string keys, along with
 * save, load, reload, clear and merge, login state and save visitors.
 */
using System; 
using UnityEngine;
using System.Collections; 
using System.Collections.Generic; 
using Technology.Core.Persistence;

namespace Technology.Core.Cloud
{ 
	/// <summary>
	/// Handler signature that receives the local and cloud persistence objects side by side.
	/// </summary>
	public delegate void OnCloudSynchronisationDelegate( IPersistence local, IPersistence cloud );

	public interface ICloudComponent
	{  
        AbstractCloudPersistence CloudPersistence { get; }

		bool 							IsAutoSaveEnabled		{ get; set; } 
		bool 							SkipCollisionCheck		{ get; set; } 
		DateTime 						TimestampCloud			{ get; }
	 
		IPersistence					LocalPersistence		{ get; }
		PersistorState					State					{ get; }
		IEnumerator<bool> 				IsReady 				{ get; }  
		bool							IsLoggedIn				{ get; }

		void Login( Action action );
		void Logout();
		
		void Initialize();
		void DeleteAllKeys(); 
		void ShowUI();   
		/// <summary>
		/// Save, Load and Reload take an optional callback with a bool result, null by default.
		/// </summary>
		void Save( Action<bool> completedAction = null );
		void Load( Action<bool> completedAction = null );
		/// <summary>
		/// Overload that loads from an in-memory dictionary instead of taking a callback.
		/// </summary>
		void Load( Dictionary<string, object> dictionary );
		void Clear(); 
		void Reload(Action<bool> completedAction = null ); 
		void Merge( IPersistence other );
		bool ContainsKey<TS>( string key );
		bool ContainsKey(string key);
		void RemoveBool(string key);
		void RemoveFloat(string key);
		void RemoveInt(string key);
		void RemoveLong(string key);
		void RemoveString(string key);
		/// <summary>
		/// Each setter also takes an exclude flag, false by default.
		/// </summary>
		void SetBool(string key, bool value, bool exclude = false);
		void SetFloat(string key, float value, bool exclude = false);
		void SetInt(string key, int value, bool exclude = false);
		void SetLong(string key, long value, bool exclude = false);
		void SetString(string key, string value, bool exclude = false);
		/// <summary>
		/// Getter defaults differ by type: false for bool and -1 for float, int and long, unless
		/// the caller passes its own default.
		/// </summary>
		bool GetBool(string key, bool defaultValue = false);
		float GetFloat(string key, float defaultValue = -1);
		int GetInt(string key, int defaultValue = -1);
		long GetLong(string key, long defaultValue = -1);
		string GetString(string key, string defaultValue = "");

		/// <summary>
		/// One method per value type, each returning a string-keyed Dictionary of that type.
		/// </summary>
		Dictionary<string, bool> CopyInDictionaryBool();
		Dictionary<string, float> CopyInDictionaryFloat();
		Dictionary<string, int> CopyInDictionaryInt();
		Dictionary<string, long> CopyInDictionaryLong();
		Dictionary<string, string> CopyInDictionaryString(); 
        
		/// <summary>
		/// Registers an ICloudVisitor to be used when saving.
		/// </summary>
		void AddSaveVisitor( ICloudVisitor visitor );
    }
}
