using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// The <b>ReturnParam</b> represents a <see cref="IMessageResponses"/> from 
	/// receiving an &lt;MSG_RCV&gt; message. ReturnParams have a Name, Text, and Value 
	/// property.
	/// </summary>
	[Guid("A7FB9996-3617-30FD-AF40-81FF9A6C5283"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IReturnParam
	{
		/// <summary>
		/// Name is the key used by IReturnParams.Find.
		/// </summary>
		string Name { get; set;}
		string Value { get; set;}
		string Text { get; }
	// "String", "Integer", "Double", "Boolean", "Unknown"
		string Type { get; set;}
		/// <summary>
		/// Values are carried as strings; Type tells how to read Value.
		/// </summary>
		string Xml { get; set; }
	}
}
