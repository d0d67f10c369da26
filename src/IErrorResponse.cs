using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// A <see cref="IMessageResponse"/> that reports an error; found in <see cref="IErrorResponses"/>
	/// by its TargetId.
	/// </summary>
	[Guid("C5F733DC-0E6F-426E-85E2-3D98C1B8C4E4"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IErrorResponse : IMessageResponse
	{
	}
}
