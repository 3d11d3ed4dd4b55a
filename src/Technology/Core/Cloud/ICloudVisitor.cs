using UnityEngine;
using Technology.Core.Persistence; 

namespace Technology.Core.Cloud
{
	/// <summary> this exists as an extension point for "supertypes" that do not inherit from IPersistence </summary>
	public interface ICloudVisitor{
		/// <summary>
		/// Constrained to AbstractCloudPersistence, so any subclass can be passed without a cast.
		/// </summary>
		void VisitCloudPersistence<T>( T persistence ) where T : AbstractCloudPersistence;
	}
}
