using UnityEngine;
using uxLib;
using uxLib.Ads;
using uxLib.GameCenter;
using Xunit;

// The singletons are static: all tests stay in this one class so that none run in parallel.
public class uxLibTests
{
	// Stands for a caller's ad network.
	class TestAdNetwork : AdNetworkBridge
	{
		static AdNetworkBridge _instance;
		public static int Created, Destroyed;

		/// <summary>
		/// Overrides the base's instance slot with this class's static field.
		/// </summary>
		protected override AdNetworkBridge InternalInstance { get { return _instance; } set { _instance = value; } }
		public bool IsLive { get { return _instance == this; } }
		public string LinkedObjectName { get { return _bridge.LinkedObjectName; } }

		/// <summary>
		/// Claims the slot and counts creations, so one AddComponent makes Created 1.
		/// </summary>
		protected override void OnCreateInstance() { _instance = this; Created++; }
		protected override void OnDestroyInstance() { Destroyed++; }
	}

	[Fact]
	public void GameCenterInstanceIsTheDoNothingManagerUntilDestroyed()
	{
		uxGameCenterManager manager = uxGameCenterManager.Instance;
		Assert.IsType<uxGameCenterManager_NA>(manager);
		Assert.Equal("uxGameCenterManager", manager.name);
		Assert.Same(manager, uxGameCenterManager.Instance);
		Assert.Same(manager, manager.StartSdk());
		manager.Authenticate();
		manager.SubmitScores();
		Assert.False(manager.IsAuthenticated());
		Assert.Equal(SyncStates.NotSynchronized, manager.SyncState);
		Object.Destroy(manager);
		// A destroyed manager is not handed back; Instance then gives another object.
		Assert.NotSame(manager, uxGameCenterManager.Instance);
	}

	[Fact]
	public void FoundationStartsAndRefusesASecond()
	{
		new GameObject("uxFoundation").AddComponent<uxFoundation_iOS>().StartSdk();
		// A second foundation throws from AddComponent, yet InstanceExists stays true for the
		// first.
		Assert.Throws<UnityException>(() => new GameObject("other").AddComponent<uxFoundation_iOS>());
		Assert.True(uxFoundation.InstanceExists);
	}

	[Fact]
	public void AdNetworkBridgeRegistersLinksAndRefusesASecond()
	{
		TestAdNetwork first = new GameObject("ads").AddComponent<TestAdNetwork>();
		Assert.Equal(1, TestAdNetwork.Created);
		Assert.Same(first, uxFoundation.Plugins["ads"]);
		Assert.Equal("ads", first.LinkedObjectName);
		// The refused second bridge must leave the first live and linked to its name.
		Assert.Throws<UnityException>(() => new GameObject("other ads").AddComponent<TestAdNetwork>());
		Assert.True(first.IsLive);
		Assert.Equal("ads", first.LinkedObjectName);
		Object.Destroy(first);
		Assert.Equal(1, TestAdNetwork.Destroyed);
		// Teardown unlinked the bridge and freed the slot.
		Assert.Null(first.LinkedObjectName);
		Assert.False(first.IsLive);
	}
}
