namespace Technology.Core.Persistence
{
	/// <summary>
	/// The state of a persistence store.
	/// </summary>
	public enum PersistorState
	{
	}
}
