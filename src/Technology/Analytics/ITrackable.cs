/*
 * Error tracker that reports log entries to a callback, can be switched off and on, and looks up a
 * TrackedError from a stack trace.
 */
using System; using UnityEngine;

namespace Technology.Analytics {
	public interface ITrackable {
		void Track( Action<string, string, LogType, bool> callback);
		void Disengage();
		void Engage();
		TrackedError Found(string stacktrace);
	}
}
