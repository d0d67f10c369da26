/*
 * Declares a COM-visible collection of routing catalog targets. It can be enumerated and indexed
 * by position, and it offers Add, plus Remove and Find keyed by a target id string.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace Sage.Messaging
{
	/// <summary>
	/// A collection of <see cref="IRoutingCatalogTarget"/>
	/// </summary>
	[Guid("DB6FF900-BC39-35D5-8883-AE0A92237E1F"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalogTargets
	{
		IEnumerator GetEnumerator();
		int Count { get; }
		void Add(IRoutingCatalogTarget routingCatTarget);
		void Remove(string targId);
		IRoutingCatalogTarget Item(int index);
		IRoutingCatalogTarget Find(string targId);
		string Xml { get;	}

	}
}
