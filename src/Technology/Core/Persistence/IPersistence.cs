namespace Technology.Core.Persistence
{
	/// <summary>
	/// A key-value store of saved data, local or in the cloud.
	/// </summary>
	public interface IPersistence
	{
	}
}
