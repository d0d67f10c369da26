using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// The <b>RoutingCatalog</b> is an XML file stored on the file system.
	/// Normally, the file is placed in the <b>Sage_Shared</b> folder.
	/// <para>&#160;</para>
	/// The routing catalog defines how messages are routed (hence its name).
	/// </summary>
	[Guid("A454B868-635C-3D6E-9CF6-3B539BD6DBB6"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalog
	{
		/// <summary>
		/// Settable, so all routing entries can be replaced together.
		/// </summary>
		IRoutingCatalogMessages RoutingCatalogMessages { get; set;}

		/// <summary>
		/// Adds the entries of another catalog to this one.
		/// </summary>
		void MergeCatalog(IRoutingCatalog routingCatalog);

		/// <summary>
		/// Read-only; change the catalog through its messages, not through this string.
		/// </summary>
		string Xml { get;}

	}
}
