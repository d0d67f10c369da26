using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// The <b>IMessageChannel</b> allows one to communicate with the 
	/// messageboard.
	/// </summary>
	[Guid("F3179520-FB39-4f2b-9806-B61976F53766"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageChannel
	{
		/// <summary>
		/// Synchronous calls, all remote calls are blocked 
		/// (Proxy.SendMessage blocks on Remoting.SendMessage)
		/// </summary>
		string SendMessage(string xmlMsgTypeDescriptor, object argument);

		
		/// <summary>
		/// Asynchronous, the response sink will be called when the response is 
		/// available.  The response sink is always called on the remote message board.
		/// </summary>
		void PostMessage(string xmlMsgTypeDescriptor, object argument, IPostMessageReturn msgResponseSink);
	}
}
