using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A collection of message responses from various an <see cref="IMessageTarget"/>.
	/// In this messaging architecture, responses are first class citizens, i.e. 
	/// targets can find out about responses. This allows one to have error handling 
	/// targets and success notification targets.
	/// </summary>
	[Guid("4D3CBAAF-1412-3E5B-BD0A-C7C6B2C6F76C"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface ISuccessResponses
	{
		/// <summary>
		/// Read-only, unlike IMessageResponses.Xml.
		/// </summary>
		string Xml { get;}

		// --- collection interface
		IEnumerator GetEnumerator();
		int Count { get; }
		ISuccessResponse Item(int index);
		/// <summary>
		/// Looks up a success response by the responding target's id.
		/// </summary>
		ISuccessResponse Find(string targId);
	}
}
