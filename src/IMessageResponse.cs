using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// When messages are sent to a <see cref="IMessageTarget"/>, a message response is expected.
	/// A response is an XML representation that has a number of <b>ReturnParam</b>s.
	/// Each ReturnParams represents a return value assigned by the target.
	/// </summary> 
	[Guid("9EE3CDC2-A893-3E58-B2EA-002C7F50EFE4"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageResponse
	{
		/// <summary>
		/// Tells error responses from success responses, which split into Errors and Successes.
		/// </summary>
		bool IsError { get; }
		/// <summary>
		/// Key used by Find on the response collections.
		/// </summary>
		string TargetId { get; set; }
		string Xml { get; set; }
	}
}
