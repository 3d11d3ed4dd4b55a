namespace Technology.Core.Facebook
{
	/// <summary>
	/// The result of a Facebook user migration.
	/// </summary>
	public class FacebookMigrationResult
	{
	}
}
