/*
 * Strategy that answers through a callback whether a call may run, and supplies a throttle value.
 */
using System; 
using UnityEngine;

namespace Technology.Core
{
	public interface IAPIControllerStrategy{ 
		void RunCanExecuteTest( System.Action<bool> response );
		int Throttle();
	}
}
