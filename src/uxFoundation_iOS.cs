/*
 * Foundation subclass whose native instance creation, destruction and SDK start all do nothing.
 */
namespace uxLib
{
	public class uxFoundation_iOS : uxFoundation
	{
		public uxFoundation_iOS()
		{
		
		}
		
		protected override void CreateNativeInstance() {}
		protected override void DestroyNativeInstance() {}

		protected override void StartSdkImpl() {}
	}
}
