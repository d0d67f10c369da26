using System.Runtime.InteropServices;
using System.Collections;

namespace Sage.Messaging
{
	/// <summary>
	/// The <b>MessageTargetDispatcher</b> provides methods for registering <b>IMessageTarget</b>
	/// interfaces and their <b>message types</b>. A static and dynamic 
	/// <b> CatalogTarget </b> <see cref="Sage.Messaging.IRoutingCatalogTarget.CacheTarget" /> method exists. 
	/// Targets can also be added <b>Runtime</b> using the MessageTargetDispatcher.
	/// </summary>
	[ComVisible(false)]
	public interface IMessageTargetDispatcher
	{
		/// <summary>
		/// Write-only; the dispatcher is given the board it forwards to.
		/// </summary>
		IMessageBoard MessageChannel { set; }
		/// <summary>
		/// Registers the named method on the implementor for the message id, and marks it as
		/// producing return values.
		/// </summary>
		void RegisterMessageTargetWithReturnDelegate(string msgId, object delegateImplementor, string methodName);
		void UnRegisterMessageTargetWithReturnDelegate(string msgId, object delegateImplementor, string methodName);
		/// <summary>
		/// The implementor and method name are resolved by name at runtime, so a misspelled method
		/// name is caught only when the call is made.
		/// </summary>
		void RegisterMessageTargetDelegate(string msgId, object delegateImplementor, string methodName);
		void UnRegisterMessageTargetDelegate(string msgId, object delegateImplementor, string methodName);
		/// <summary>
		/// Removes every registration, with or without return values.
		/// </summary>
		void UnRegisterAll();			
	}

	/// <summary>
	/// Provides access to a contained <see cref="IMessageTargetDispatcher"/>.
	/// </summary>
	[ComVisible(false)]
	public interface IMessageTargetDispatcherProvider
	{
		/// <summary>
		/// Gives access to a dispatcher held inside another object.
		/// </summary>
		IMessageTargetDispatcher MessageTargetDispatcher { get; }
	}

	/// <summary>
	/// A collection of <see cref="IMessageTargetDispatcher"/>
	/// </summary>
	[ComVisible(false)]
	public interface IMessageTargetDispatchers
	{
		IEnumerator GetEnumerator();
		int Count {get;}
		/// <summary>
		/// Dispatchers are kept by name; Contains, the indexer and Remove use the same key.
		/// </summary>
		void Add(string name, IMessageTargetDispatcher msgTargetDispatcher);
		bool Contains(string name);
		IMessageTargetDispatcher this[string name] { get; }
		void Remove(string name);
		void RemoveAll();
	}

}
