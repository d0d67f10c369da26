/*
 * Declares a COM-visible dual interface that pairs a message id with its collection of catalog
 * targets and exposes its XML form read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// An individual routing catalog targets node
	/// </summary>
	[Guid("47B1D3CD-3403-3685-89F9-CB245BAB1D4B"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalogMessage
	{

		string MessageId { get; set;}
		IRoutingCatalogTargets RoutingCatalogTargets { get; set;}
		string Xml {get;}
	}
}
