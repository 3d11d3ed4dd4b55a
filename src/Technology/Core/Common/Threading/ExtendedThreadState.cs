/*
 * Lifecycle states for threaded work, listed alphabetically from Canceled to WaitingToRun.
 */
namespace Technology.Core.Common.Threading
{
	public enum ExtendedThreadState
	{
		Canceled,
		Created,
		Faulted,
		RanToCompletion,
		Running,
		WaitingForActivation,
		WaitingForChildrenToComplete,
		WaitingToRun
	}
}
