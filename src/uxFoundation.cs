/*
 * Holds one foundation singleton, whose StartSdk defers to a subclass, and a shared table of
 * plugins by name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace uxLib
{
	public abstract class uxFoundation : uxUnityBridgeBehaviourSingleton<uxFoundation>
	{
		public static readonly Dictionary<string, MonoBehaviour> Plugins = new Dictionary<string, MonoBehaviour>();

		public static void RegisterPlugin(MonoBehaviour plugin, string name)
		{
			// A repeated name replaces the earlier plugin without error.
			Plugins[name] = plugin;
		}

		protected abstract void StartSdkImpl();

		public void StartSdk()
		{
			StartSdkImpl();
		}
	}
}
