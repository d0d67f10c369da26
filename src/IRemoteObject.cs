using System;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Exists because one cannot <c>as</c> cast or use <c>is</c> with an 
	/// interface marked with ComVisible. Obviously, we need the interface 
	/// to be ComVisible.
	/// </summary>
	[ComVisible(false)]
	public interface IRemoteObject
	{
		/// <summary>
		/// Gives the underlying remoting object through a plain non-COM interface, where a direct
		/// cast is not possible.
		/// </summary>
		MarshalByRefObject MarshalByRefObject { get; }
	}
}
