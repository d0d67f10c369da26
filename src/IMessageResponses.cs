using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Sage.Messaging
{
	/// <summary>
	/// A collection of message responses from various an <see cref="IMessageTarget"/>.
	/// In this messaging architecture, responses are first class citizens, i.e. 
	/// targets can find out about responses. This allows one to have error handling 
	/// targets and success notification targets.
	/// </summary>
	[Guid("5B2B2DA1-6ACF-3A24-B05C-D24CD504030E"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageResponses
	{
		/// <summary>
		/// Settable so the whole collection can be rebuilt from XML.
		/// </summary>
		string Xml { get; set; }

		// --- collection interface
		IEnumerator GetEnumerator();
		int Count { get; }
		/// <summary>
		/// ErrorCount plus SuccessCount should equal Count.
		/// </summary>
		int ErrorCount { get; }
		int SuccessCount { get; }
		IErrorResponses Errors{ get; }
		ISuccessResponses Successes { get; }
		IMessageResponse Item(int index);
		IMessageResponse Find(string targId);
		/// <summary>
		/// Lets a caller turn any error response into an exception instead of checking ErrorCount.
		/// </summary>
		void ThrowExceptionIfErrorExists();
	}

	/// <summary>
	/// Merges another <see cref="IMessageResponses"/> into this one.
	/// </summary>
	[Guid("EA303B20-5B5C-44de-BA94-7F10848367BB"),
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageResponses2
	{
		/// <summary>
		/// Kept in a separate interface so the published IMessageResponses COM contract stays the
		/// same.
		/// </summary>
		void Merge(IMessageResponses responseColl);
	}
}
