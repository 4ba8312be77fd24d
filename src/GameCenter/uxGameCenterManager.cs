/*
 * Game-services manager singleton with a sync state and leaderboard and achievement collections.
 * When no instance exists, Instance makes a uxGameCenterManager_NA named "uxGameCenterManager".
 * Its methods do nothing and IsAuthenticated returns false, so callers can use the manager without
 * null checks. Subclasses implement startup, authentication, score submission and leaderboard
 * display, and report progress through SyncState.
 */
using UnityEngine;

namespace uxLib.GameCenter
{
	public enum SyncStates
	{
		NotSynchronized = 0,
		Pending = 1,
		Synchronized = 2
	}
	
	public abstract class uxGameCenterManager : uxUnityBridgeBehaviourSingleton<uxGameCenterManager>
	{
		/// <summary>
		/// Starts as NotSynchronized, and only subclasses can change it through the protected
		/// setter of SyncState.
		/// </summary>
		private SyncStates _syncState  = SyncStates.NotSynchronized;
		
		#region Static methods
		public static uxGameCenterManager Instance { get
				{
					if( !InstanceExists )
				MakeInstance<uxGameCenterManager_NA>( "uxGameCenterManager" );
					return InternalInstance;
				}
		}
		#endregion
		
		#region Abstract methods
		public abstract uxGameCenterManager StartSdk();
		public abstract void Authenticate();
		public abstract bool IsAuthenticated();
		public abstract void SubmitScores();
		public abstract void ShowLeaderboards();
		#endregion
		
		public readonly uxLeaderboardsCollection Leaderboards = new uxLeaderboardsCollection();
		public readonly uxAchievementsCollection Achievements = new uxAchievementsCollection();
		
		public SyncStates SyncState {
			get {
				return _syncState;
			}
			protected set {
				_syncState = value;
			}
		}		
		
		protected uxGameCenterManager()
		{
		}		
	}
	
	public class uxGameCenterManager_NA : uxGameCenterManager
	{
		public uxGameCenterManager_NA() : base(){}
		
		#region implemented abstract members of singleton
		protected override void CreateNativeInstance ()
		{
		}
		protected override void DestroyNativeInstance ()
		{
		}
		#endregion
		#region implemented abstract members of uxGameCenter
		public override uxGameCenterManager StartSdk ()
		{
			// Returns itself so that calls can be chained after starting, as the abstract
			// signature requires.
			return this;
		}
		
		public override void Authenticate ()
		{
		}
		
		public override bool IsAuthenticated ()
		{
			return false;
		}
		
		public override void ShowLeaderboards ()
		{
		}
		
		public override void SubmitScores ()
		{
		}
		#endregion
	}	
}
