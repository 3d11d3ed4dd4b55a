/*
 * Two-way result of a network response: success or failure.
 */
namespace Technology.Core.Common
{
	public enum NetworkResponseState
	{
		SUCCESS,
		FAILURE
	}
}
