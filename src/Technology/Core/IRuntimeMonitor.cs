/*
 * Monitor with start, per-update and report steps.
 */
using UnityEngine;

namespace Technology.Core
{
	public interface IRuntimeMonitor {
		void Start();
		void Update();
		void RunReport();
	}
}
