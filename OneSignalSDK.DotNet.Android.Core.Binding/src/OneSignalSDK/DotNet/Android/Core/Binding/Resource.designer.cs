using System.CodeDom.Compiler;
using Android.Runtime;

namespace OneSignalSDK.DotNet.Android.Core.Binding {
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
	}
}
