namespace Technology.Core.Achievement
{
	/// <summary>
	/// One achievement back end, registered with and chosen by the achievement provider.
	/// </summary>
	public interface IAchievementComponent
	{
	}
}
