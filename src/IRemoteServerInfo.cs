using System;
using System.Net;

namespace Sage.Messaging
{
	/// <summary>
	/// Remote Configuration for MessageBoards
	/// </summary>
	public interface IRemoteServerInfo
	{
		/// <summary>
		/// Is the message board remotely connected yet
		/// </summary>
		bool IsConnected {get;}

		/// <summary>
		/// .NET resolved IP address
		/// </summary>
		IPAddress IPAddress {get;}

		/// <summary>
		/// IP String to use .NET resolution to parse
		/// </summary>
		string IPString {get;set;}

		/// <summary>
		/// Name (or noun) used to identify the remote server
		/// </summary>
		string Name {get;set;}

		/// <summary>
		/// Port number for using TCP Channel
		/// </summary>
		int TCPPort {get; set;	}

		/// <summary>
		/// Port number for using Http Channel
		/// </summary>
		int HttpPort {get;set;}
	}
}
