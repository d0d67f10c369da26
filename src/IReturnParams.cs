using System;
using System.Xml;
using System.Collections;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Not an <see cref="IMessageTypeDescriptor"/> but delivered as instances of that type, 
	/// the <b>IReturnParams</b> defines data value returned to the client 
	/// after a successfull target invocation. 
	/// The source target defines the contents of these instances.
	/// </summary>
	[Guid("3EB299D8-3F80-316D-A2C3-482547C514D8"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IReturnParams
	{
		// --- collection interface
		IEnumerator GetEnumerator();
		/// <summary>
		/// Return parameters are looked up by position with Item or by name with Find.
		/// </summary>
		int Count { get; }
		void Add(IReturnParam returnParameter);
		IReturnParam Item(int index);
		IReturnParam Find(string parameterName);
		/// <summary>
		/// Settable so the whole set can be loaded from the response XML.
		/// </summary>
		string Xml { get; set;}

	}
}
