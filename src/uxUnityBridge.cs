namespace uxLib
{
	/// <summary>
	/// Managed end of the native bridge: keeps the name of the object that native callbacks go to.
	/// No native plug-in exists here.
	/// </summary>
	public class uxUnityBridge
	{
		public string LinkedObjectName { get; private set; }

		public void LinkUnityBridge(string objectName)
		{
			LinkedObjectName = objectName;
		}

		public void UnlinkUnityBridge()
		{
			LinkedObjectName = null;
		}
	}
}
