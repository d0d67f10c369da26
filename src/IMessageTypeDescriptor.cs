/*
 * Declares two COM-visible dual interfaces. One is a settable message descriptor that exposes
 * header fields plus its Xml and ExtendedXml text. The other is an iterator over selected nodes
 * that exposes each node's value, its attributes and its XML.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Compiles XML to build messages.
	/// </summary>
	[Guid("C3D0C0CD-82D8-346B-B405-9F7B480A5277"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageTypeDescriptor
	{
		string MessageId { get; set; }
		string LastSender { get; set; }
		string Originator { get; set; }
		bool MustHaveTarget { get; set; }
		string OriginationTime { get; set; }
		string SentTime { get; set; }
		string Xml { get; set; }
        string ExtendedXml { get; set; }
	}

	/// <summary>
	/// XPath style iterator for IMessageTypeDescriptor
	/// </summary>
	[Guid("47CC5431-B91F-49f9-B7CF-9D98CD1DE3DE"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageTypeDescriptorIterator
	{
		/// <summary>
		/// Only MoveNext can change state here; every other member is a getter or an attribute
		/// lookup.
		/// </summary>
		bool MoveNext();
		string	Value {	get; }
		string GetAttribute(string attrName);
		string OuterXml { get; }
		string InnerXml { get; }
		string InnerText { get; }
	}
}
