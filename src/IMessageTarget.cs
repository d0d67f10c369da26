using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A message target has a single entry point for receiving messages, 
	/// i.e. the <b>ReceiveMessage</b> method.	
	/// </summary>
	[Guid("08263AD8-0A6F-3A0E-B8AC-4D29E26552FD"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageTarget
	{
		/// <summary>
		/// No return value; results reach the caller as responses, not through this method.
		/// </summary>
		void ReceiveMessage (string xmlTypeDescriptor, object argument);
	}
}
