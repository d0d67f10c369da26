using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Threading;

using Sage.Diagnostics;

namespace Sage.Messaging
{

	/// <summary>
	/// Base exception for all messaging exceptions sets the source string for diagnostics logging.
	/// </summary>
	[Serializable] [ComVisible(false)]
	public class MessagingBaseException : LoggingBaseException
	{
		/// <summary>
		/// Deserialization constructor; every subclass chains to it so the exception can cross a
		/// remoting boundary.
		/// </summary>
		protected MessagingBaseException(SerializationInfo si, StreamingContext sc) : base(si, sc) {}
		public MessagingBaseException() : base() {}
		/// <summary>
		/// The message is logged with the call stack captured here appended, so the stored message
		/// includes the trace text.
		/// </summary>
		public MessagingBaseException(string errorMsg) 
			: base(SOURCE, BuildStackTrace(errorMsg)) {}
		/// <summary>
		/// The inner exception is kept as is; only the outer message gets the stack trace appended.
		/// </summary>
		public MessagingBaseException(string errorMsg, Exception inner) 
			: base(SOURCE, BuildStackTrace(errorMsg), inner) { }
		/// <summary>
		/// Hides the base LogError so callers log under the messaging source with a stack trace,
		/// without throwing.
		/// </summary>
		public static new void LogError(string errorMsg)
		{
			LoggingBaseException.LogError(SOURCE, BuildStackTrace(errorMsg));
		}

		/// <summary>
		/// Captures the current thread's stack with file and line info, then appends it after a
		/// newline and "StackTrace: ".
		/// </summary>
		private static string BuildStackTrace(string errorMsg)
		{
			// The constructor overload taking a thread is obsolete in later .NET versions, so
			// changing the runtime may need this line changed.
			return errorMsg + string.Format(TRACE_FORMAT, new StackTrace(Thread.CurrentThread, true));
		}


		#region Data
		/// <summary>
		/// Source name passed to every log entry from this hierarchy.
		/// </summary>
		private static readonly string SOURCE = "Messaging";
		private static readonly string TRACE_FORMAT = "\nStackTrace: {0}";
		#endregion Data
	}

	/// <summary>
	/// All inner exceptions have the message string as a .NET message board 
	/// exception 
	/// for the outside (COM) world, we throw this exception
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageBoardInteropException  : MessagingBaseException
	{
		/// <summary>
		/// Required for serialization across remoting; keep it protected and chained to the base.
		/// </summary>
		protected MessageBoardInteropException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageBoardInteropException() { }
		public MessageBoardInteropException(string errMsg) : base(errMsg) { }
		public MessageBoardInteropException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// thrown when the MessageTypeDescription fails parser
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageTypeDescriptorParseException : MessagingBaseException
	{
		/// <summary>
		/// Deserialization constructor; keep it so the exception survives remoting.
		/// </summary>
		protected MessageTypeDescriptorParseException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageTypeDescriptorParseException() { }
		public MessageTypeDescriptorParseException(string errMsg) : base(errMsg) { }
		public MessageTypeDescriptorParseException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// this is a terminal error
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageResponseParseException : MessagingBaseException
	{
		/// <summary>
		/// Deserialization constructor; keep it so the exception survives remoting.
		/// </summary>
		protected MessageResponseParseException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageResponseParseException() { }
		public MessageResponseParseException(string errMsg) : base(errMsg) { }
		public MessageResponseParseException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// normally problems for the XSL transform when reading and writing a message
	/// will be thrown as an message response error, which means this exception 
	/// is rarely thrown
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageResponseErrorException : MessagingBaseException
	{
		/// <summary>
		/// Deserialization constructor; keep it so the exception survives remoting.
		/// </summary>
		protected MessageResponseErrorException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageResponseErrorException() { }
		public MessageResponseErrorException(string errMsg) : base(errMsg) { }
		public MessageResponseErrorException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// when the target has an error trying to process the arguments
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageTargetInvokeException : MessagingBaseException
	{
		/// <summary>
		/// Deserialization constructor; keep it so the exception survives remoting.
		/// </summary>
		protected MessageTargetInvokeException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageTargetInvokeException() { }
		public MessageTargetInvokeException(string errMsg) : base(errMsg) { }
		public MessageTargetInvokeException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// thrown when the RoutingCatalog fails its parser
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class RoutingCatalogParseException : MessagingBaseException
	{
		/// <summary>
		/// Deserialization constructor; keep it so the exception survives remoting.
		/// </summary>
		protected RoutingCatalogParseException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public RoutingCatalogParseException() { }
		public RoutingCatalogParseException(string errMsg) : base(errMsg) { }
		public RoutingCatalogParseException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}

	/// <summary>
	/// Raised for failures in a message board provider; like its siblings, its message carries a
	/// stack trace.
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class MessageBoardProviderException: MessagingBaseException
	{
		protected MessageBoardProviderException(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public MessageBoardProviderException() { }
		public MessageBoardProviderException(string errMsg) : base(errMsg) { }
		public MessageBoardProviderException(string errMsg, Exception inner) : base(errMsg, inner) { }
	}
}
