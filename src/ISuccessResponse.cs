using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A <see cref="IMessageResponse"/> that reports a success; found in <see cref="ISuccessResponses"/>
	/// by its TargetId.
	/// </summary>
	[Guid("2B7F8517-999E-4D6F-87D6-83AE4998C9BE"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface ISuccessResponse : IMessageResponse
	{
	}
}
