using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A collection of message responses from variousan <see cref="IMessageTarget"/>.
	/// In this messaging architecture, responses are first class citizens, i.e. 
	/// targets can find out about responses. This allows one to have error handling 
	/// targets and success notification targets.
	/// </summary>
	[Guid("323B10B5-C0D0-32E4-B985-256E910A2A75"), 
	     InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IErrorResponses
	{
		/// <summary>
		/// XML form of the whole error collection.
		/// </summary>
		string Xml { get; }

		// --- collection interface
		IEnumerator GetEnumerator();
		int Count { get; }
		/// <summary>
		/// Uses an Item method instead of an indexer so COM automation clients can call it.
		/// </summary>
		IErrorResponse Item(int index);
		IErrorResponse Find(string targId);
		/// <summary>
		/// A single readable string built from all the errors, for display or logging.
		/// </summary>
		string FormattedErrorString { get; }
	}
}
