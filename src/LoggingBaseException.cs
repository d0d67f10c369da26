using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Diagnostics
{
	/// <summary>
	/// Base exception that logs its message under a source name through <see cref="Trace"/>,
	/// so any TraceListener a caller adds receives it.
	/// </summary>
	[Serializable] [ComVisible(false)]
	public class LoggingBaseException : Exception
	{
		/// <summary>
		/// Deserialization constructor, so derived exceptions can cross a remoting boundary.
		/// </summary>
		protected LoggingBaseException(SerializationInfo si, StreamingContext sc) : base(si, sc) {}
		public LoggingBaseException() : base() {}
		/// <summary>
		/// Keeps the message as given and logs it under the source.
		/// </summary>
		public LoggingBaseException(string source, string message) 
			: base(message) { LogError(source, message); }
		/// <summary>
		/// The inner exception is kept as is; the message is logged under the source.
		/// </summary>
		public LoggingBaseException(string source, string message, Exception inner) 
			: base(message, inner) { LogError(source, message); }
		/// <summary>
		/// Writes one error entry, prefixed with the source, without throwing an exception.
		/// </summary>
		public static void LogError(string source, string message)
		{
			Trace.TraceError(source + ": " + message);
		}
	}
}
