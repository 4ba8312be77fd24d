using System.Collections.Generic;

namespace uxLib.GameCenter
{
	/// <summary>
	/// Scores by leaderboard id.
	/// </summary>
	public class uxLeaderboardsCollection : Dictionary<string, long>
	{
	}

	/// <summary>
	/// Percent complete by achievement id.
	/// </summary>
	public class uxAchievementsCollection : Dictionary<string, double>
	{
	}
}
