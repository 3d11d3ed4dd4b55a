namespace Technology.Core.Cloud
{
	/// <summary>
	/// Base of the cloud stores that a cloud component saves to and that cloud visitors visit.
	/// </summary>
	public abstract class AbstractCloudPersistence
	{
	}
}
