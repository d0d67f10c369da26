/*
 * Gives a read-only view of the descriptor fields, where only Xml can be set. Select takes an
 * XPath expression and returns an iterator over its matches.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	[Guid("F18A97ED-23D0-4336-ABD2-F522A1446B25"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageTypeDescriptorReader
	{
		string MessageId { get; }
		string LastSender { get; }
		string Originator { get; }
		bool MustHaveTarget { get; }
		string OriginationTime { get; }
		string SentTime { get; }
		string Xml { get; set; }
        string ExtendedXml { get; }
		IMessageTypeDescriptorIterator Select(string xpathExpr);
	}
}
