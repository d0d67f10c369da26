using System;
using System.Runtime.InteropServices;


namespace Sage.Messaging
{
	/// <summary>
	/// The <b>MessageBoard</b> is the center of the messaging  architecture.
	/// When the messaging architecture is running, there is at least one 
	/// instance of a message board.
	/// How targets are finally defined is up to the <b>Routing Catalog</b>.
	/// The message is simply an XML message that specifies a message type and any
	/// arguments required.
	/// </summary>
	[Guid("F2DDCFA4-5C5B-3EB4-9153-FBB6D455D94C")]
		[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageBoard
	{
		/// <summary>
		/// Synchronous send; returns the responses as an XML string.
		/// </summary>
		string SendMessage(string xmlMsgTypeDescriptor, object argument);

		/// <summary>
		/// Asynchronous send; the result is delivered as XML through the sink's MessageResponse
		/// setter.
		/// </summary>
		void PostMessage(string xmlMsgTypeDescriptor, object argument, IPostMessageReturn msgResponseSink);
		
		/// <summary>
		/// Settable, so the routing catalog can be replaced while the board is running.
		/// </summary>
		IRoutingCatalog RoutingCatalog { get; set; }
		IRoutingCatalogPersist RoutingCatalogPersist { get; }
		ITargetCache TargetCache { get; }
		IRemoteServerInfo RemoteServerInfo {get; }
	}

	/// <summary>
	/// A simple callback to notify a <see cref="IMessageTarget"/> that a 
	/// response has been generated.
	/// </summary>
	[Guid("4B7E5176-682E-3018-A206-67AA5617569F"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IPostMessageReturn
	{
		/// <summary>
		/// Write-only so the board can push the response XML into the sink as a callback.
		/// </summary>
		string MessageResponse { set; }
	}
}
