using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Use this interface to create a <see cref="IMessageBoard"/>.
	/// </summary>
	[Guid("61AE1137-6E06-3040-923D-D8C31F81B08B"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageBoardFactory
	{
		/// <summary>
		/// The catalog is typically at //Program Data/Sage/RoutingCatalog.xml.
		/// </summary>
		IMessageBoard CreateMessageBoardFromDefaultCatalogFile();

		/// <summary>
		/// Even if a file name is passed, the catalog does not have to already exist
		/// </summary>
		IMessageBoard CreateMessageBoardFromCatalogFile(string routingCatalogfileName);

		/// <summary>
		/// Use the in-memory catalog to load the message targets.
		/// </summary>
		IMessageBoard CreateMessageBoardFromRoutingCatalogMessages(IRoutingCatalogMessages routingCatTargets);
	}
}
