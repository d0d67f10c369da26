using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace Sage.Messaging
{
	/// <summary>
	/// A collection of <see cref="IRoutingCatalogMessage"/>, the entries a <see cref="IRoutingCatalog"/> holds
	/// </summary>
	[Guid("A6D5D2FA-DA48-4C1E-A5F5-AD361FB46A38"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalogMessages
	{
		IEnumerator GetEnumerator();
		int Count { get; }
		void Add(IRoutingCatalogMessage routingCatMessage);
		IRoutingCatalogMessage Item(int index);
		/// <summary>
		/// Looks up a message entry by its message id.
		/// </summary>
		IRoutingCatalogMessage Find(string msgId);
		string Xml { get;	}

	}
}
