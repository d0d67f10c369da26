using System;
using System.Runtime.InteropServices;


namespace Sage.Messaging
{
	/// <summary>
	/// Start up the message board..
	/// </summary>
	[Guid("69CDA410-339E-4fec-A383-1AA41F1D1CAC"),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageBoardHostController
	{
		/// <summary>
		/// Ignition
		/// </summary>
		void Start();

		/// <summary>
		/// Identifier of the hosted board, paired with a display name.
		/// </summary>
		string HostId { get; }

		string HostName { get; }

		/// <summary>
		/// Is the MessageBoard running?
		/// </summary>
		bool IsRunning { get; }
	}

}
