using UnityEngine;

namespace Technology.Core.Feedback
{ 
	/// <summary>
	/// Codes are grouped by hundreds: 1xx info, 2xx success, 3xx internal errors, 4xx external
	/// errors.
	/// </summary>
	public enum FeedbackCode : int {
		DEFAULT_CODE = 0,
		INFO = 100,
		SUCCESS = 200,
		INTERNAL_ERROR = 300,  // reserved for internal library error. DO NOT USE!
		AUTHENTICATION_ERROR = 301,
		INVALID_DATA = 302,
		STATE_ERROR = 303,
		EXTERNAL_ERROR = 400,  // reserved for external library error e.g. webservices. DO NOT USE!
		FAILED_TO_LOAD = 401,
		COMMUNICATIONS_ERROR = 402,
		DEVICE_ERROR = 403,
		INVALID_RESPONSE = 404
	}
}
