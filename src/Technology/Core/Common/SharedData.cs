namespace Technology.Core.Common
{
	/// <summary>
	/// Data that a player shares with a leaderboard record.
	/// </summary>
	public class SharedData
	{
	}
}
