using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// MessageTargetDispatchers store static references to targets, the ITargetCache 
	/// is a "chokepoint" for adding and removing multiple targets.
	/// <para>&#160;</para>
	/// The cache object can be retrieved from an instance of the MessageBoard.
	/// </summary>
	[Guid("1785C347-24E9-36AD-806C-E3A276F66D3F"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface ITargetCache
	{
		/// <summary>
		/// Registers a live instance for one message id; it is passed as IUnknown so COM objects
		/// are accepted.
		/// </summary>
		void AddRunningTarget(string msgId, [MarshalAs(UnmanagedType.IUnknown)] object target);
		void RemoveRunningTarget(string msgId, [MarshalAs(UnmanagedType.IUnknown)] object target);
		/// <summary>
		/// Removes all running targets for the message id.
		/// </summary>
		void RemoveRunningTargets(string msgId);
		/// <summary>
		/// Universal targets are not tied to a message id.
		/// </summary>
		void AddUniversalTarget([MarshalAs(UnmanagedType.IUnknown)] object target);
		void RemoveUniversalTarget([MarshalAs(UnmanagedType.IUnknown)] object target);
		/// <summary>
		/// Removes all universal targets.
		/// </summary>
		void RemoveUniversalTargets();
	}
}
