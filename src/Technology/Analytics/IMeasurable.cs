/*
 * A counter-like value that can be incremented and read back as an untyped object.
 */
using System; using UnityEngine;

namespace Technology.Analytics {
	public interface IMeasurable { 
		void Increment();
		object Value{ get; }
	}	
}
