/*
 * Tests the messaging exceptions by reading what they write to Trace. For each test, xUnit builds
 * a new instance whose constructor adds a RecordingListener and whose Dispose removes it, so
 * log.Text gathers trace output written while that test runs. The tests check the message format,
 * the logged text, the inner exception and a binary serialization round trip.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Xunit;

using Sage.Messaging;

namespace Sage.Messaging.Tests
{
	/// <summary>
	/// The messaging exceptions, read through a TraceListener of the test's own.
	/// </summary>
	public class ExceptionsTests : IDisposable
	{
		private readonly RecordingListener log = new RecordingListener();

		public ExceptionsTests() { Trace.Listeners.Add(log); }
		public void Dispose() { Trace.Listeners.Remove(log); }

		[Fact]
		public void MessageCarriesTraceAndIsLogged()
		{
			var e = new MessageTargetInvokeException("bad argument");

			// The expected message is the given text, a newline, then "StackTrace: ".
			Assert.StartsWith("bad argument\nStackTrace: ", e.Message);
			// The exception is built inside this method, so its name appears in the captured stack
			// trace.
			Assert.Contains(nameof(MessageCarriesTraceAndIsLogged), e.Message);
			// The logged entry is the whole message, trace included, after a "Messaging: " prefix.
			Assert.Contains("Messaging: " + e.Message, log.Text);
		}

		[Fact]
		public void InnerExceptionIsKeptAsIs()
		{
			var inner = new InvalidOperationException("inner");
			var e = new RoutingCatalogParseException("outer", inner);

			Assert.Same(inner, e.InnerException);
			Assert.StartsWith("outer\nStackTrace: ", e.Message);
		}

		[Fact]
		public void EveryExceptionCrossesARemotingBoundary()
		{
			Type[] types = { typeof(MessageBoardInteropException), typeof(MessageTypeDescriptorParseException),
				typeof(MessageResponseParseException), typeof(MessageResponseErrorException),
				typeof(MessageTargetInvokeException), typeof(RoutingCatalogParseException),
				typeof(MessageBoardProviderException) };
			foreach (Type type in types)
			{
				// This picks the (string, Exception) constructor, so every listed type needs one.
				var sent = (Exception)Activator.CreateInstance(type, "remote", new ArgumentException("cause"));
				var formatter = new BinaryFormatter();
				var stream = new MemoryStream();
				formatter.Serialize(stream, sent);
				// The stream must be rewound, or deserialization starts reading at its end.
				stream.Position = 0;
				var received = (Exception)formatter.Deserialize(stream);

				Assert.IsType(type, received);
				Assert.Equal(sent.Message, received.Message);
				Assert.IsType<ArgumentException>(received.InnerException);
				Assert.Equal("cause", received.InnerException.Message);
			}
		}

		[Fact]
		public void LogErrorLogsWithTraceWithoutThrowing()
		{
			MessagingBaseException.LogError("3 messages failed");

			// The one-argument LogError adds the "Messaging" prefix and a stack trace.
			Assert.Contains("Messaging: 3 messages failed\nStackTrace: ", log.Text);
		}

		private class RecordingListener : TraceListener
		{
			private readonly StringBuilder text = new StringBuilder();
			/// <summary>
			/// The lock keeps writes from other threads from mixing with a read.
			/// </summary>
			public string Text { get { lock (text) return text.ToString(); } }
			public override void Write(string message) { lock (text) text.Append(message); }
			public override void WriteLine(string message) { lock (text) text.AppendLine(message); }
		}
	}
}
