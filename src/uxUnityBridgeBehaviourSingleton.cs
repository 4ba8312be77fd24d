/*
 * Keeps one live component per type T: Awake claims the static slot, creates the native side and
 * links the bridge to the object's name, and OnDestroy undoes these.
 */
using UnityEngine;

namespace uxLib
{
	public abstract class uxUnityBridgeBehaviourSingleton<T> : MonoBehaviour where T : uxUnityBridgeBehaviourSingleton<T>
	{
		protected uxUnityBridge _bridge = new uxUnityBridge();

		#region Static methods
		/// <summary>
		/// Generic statics are per closed type, so each T has its own slot.
		/// </summary>
		protected static T InternalInstance { get; private set; }

		public static bool InstanceExists
		{
			get
			{
				return InternalInstance != null;
			}
		}

		public static void MakeInstance<U>(string name) where U : T
		{
			new GameObject(name).AddComponent<U>();
		}
		#endregion

		protected abstract void CreateNativeInstance();
		protected abstract void DestroyNativeInstance();

		protected virtual void Awake()
		{
			if (InternalInstance == null)
			{
				InternalInstance = (T)this;
				CreateNativeInstance();
				DontDestroyOnLoad(gameObject);
				_bridge.LinkUnityBridge(gameObject.name);
			}
			else
			{
				Destroy(this);
				// Destroy leads to OnDestroy, whose InternalInstance check skips teardown, so the
				// existing instance stays linked.
				throw new UnityException("You've tryed to make a new instance of singleton object. Use Instance method instead");
			}
		}

		protected virtual void OnDestroy()
		{
			if (InternalInstance == this)
			{
				_bridge.UnlinkUnityBridge();
				DestroyNativeInstance();
				InternalInstance = null;
			}
		}
	}
}
