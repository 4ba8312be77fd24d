/*
 * Base class for ad network components that keep one live instance linked to a native bridge by
 * game object name. In Awake, when no instance is held yet, it runs the subclass creation hook,
 * keeps the object across scene loads, registers it as a plugin and links the bridge. Only the
 * held instance relinks in Start, and only it unlinks and clears itself on destroy.
 */
using UnityEngine;
namespace uxLib.Ads
{
	public abstract class AdNetworkBridge : AdNetwork
	{
		protected uxUnityBridge _bridge = new uxUnityBridge();
		#region Internal instance
		protected abstract AdNetworkBridge InternalInstance { get; set; }
		#endregion
		
		protected AdNetworkBridge()
		{

		}

		protected abstract void OnCreateInstance();
		protected abstract void OnDestroyInstance();

		protected virtual void Awake()
		{
			if (InternalInstance == null)
			{
				OnCreateInstance();
				DontDestroyOnLoad(gameObject);
				uxFoundation.RegisterPlugin(this, name);
				_bridge.LinkUnityBridge(gameObject.name);
			}
			else
			{
				// Destroys only this component, not its game object, and the exception then stops
				// the duplicate's Awake.
				Destroy(this);
				throw new UnityException("You've tryed to make a new instance of singleton object. Use Instance method instead");
			}
		}

		protected virtual void OnDestroy()
		{
			if (InternalInstance == this)
			{
				_bridge.UnlinkUnityBridge();
				OnDestroyInstance();
				InternalInstance = null;
			}
		}
		
		protected virtual void Start()
		{
			if(this == InternalInstance)
			{
				_bridge.LinkUnityBridge(gameObject.name);
			}
		}
	}
}
