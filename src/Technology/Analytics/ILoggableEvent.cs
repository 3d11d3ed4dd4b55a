/*
 * Receiver for a log message, its stack trace and whether it was handled.
 */
using System; using UnityEngine;

namespace Technology.Analytics {
	public interface ILoggableEvent {
		void Log(string msg, string stack, bool ishandled);
	}
}
