using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A late bound factory for messaging targets - should not be implemented by anything that
	/// is registered as a message target factory or there will be an infinite recursion
	/// </summary>
	[Guid("E7726C1F-4A17-378B-90C6-6F7871A13213"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageTargetFactory
	{
		/// <summary>
		/// Returned as IUnknown so any COM object can be created; it must implement IMessageTarget.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Create(IRoutingCatalogTarget catTarget, string msgTypeDescriptor, object argument);
	}
}
