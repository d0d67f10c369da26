using System;
using System.Diagnostics;

using Sage.Messaging;

namespace Sage.Messaging.Example
{
	/// <summary>
	/// A message target that prints the argument it receives.
	/// </summary>
	public class EchoTarget : IMessageTarget
	{
		public void ReceiveMessage(string xmlTypeDescriptor, object argument)
		{
			if (Convert.ToString(argument).Length == 0)
				throw new MessageTargetInvokeException("EchoTarget received an empty argument");
			Console.WriteLine("EchoTarget received: " + argument);
		}
	}

	/// <summary>
	/// Sends each command-line argument to an <see cref="EchoTarget"/> as one message.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			Trace.Listeners.Add(new ConsoleTraceListener());
			IMessageTarget target = new EchoTarget();
			int failed = 0;
			foreach (string arg in args)
			{
				try
				{
					target.ReceiveMessage("<MessageTypeDescriptor MessageId=\"Echo\"/>", arg);
				}
				catch (MessageTargetInvokeException e)
				{
					failed++;
					Console.WriteLine("Failed: " + e.Message.Split('\n')[0]);
				}
			}
			MessagingBaseException.LogError(failed + " of " + args.Length + " messages failed");
		}
	}
}
