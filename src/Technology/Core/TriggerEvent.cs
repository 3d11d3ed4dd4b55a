namespace Technology.Core
{
	/// <summary>
	/// An event that a provider raises with arguments of type T.
	/// </summary>
	public class TriggerEvent<T>
	{
	}
}
