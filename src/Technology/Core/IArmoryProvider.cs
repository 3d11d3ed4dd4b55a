namespace Technology.Core
{
	/// <summary>
	/// Base of the internal providers that each serve one part of the core library.
	/// </summary>
	public interface IArmoryProvider
	{
	}
}
